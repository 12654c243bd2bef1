/*
 * Button actions that load the first level or the menu by scene name, or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loader : MonoBehaviour
{ 
    public void LoadNextScene()
    {
        SceneManager.LoadScene("Level 1");
    }

    public void MENU()
    {
        SceneManager.LoadScene("Menu");
    }

    public void Quit()
    {
        Application.Quit();
    }
}
