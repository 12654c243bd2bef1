/*
 * Turns game-over, life-loss and menu requests into scene loads, first updating counters on
 * GameManage.Instance. Other scripts reach it through the static Instance, which Awake assigns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour
{
    public static GameController Instance;

    public Transform spawn;

    void Awake()
    {
        Instance = this;
    }

    public void GameOver()
    {
        GameManage.Instance.coins += GameManage.Instance.pointsInLevel;
        GameManage.Instance.Deaths += 1;

        SceneManager.LoadScene(1);
    }

    public void LooseLife()
    {
        GameManage.Instance.Lives -= 1;

        // Checked after the decrement: 2 lives becomes 1 and play goes on, while 1 becomes 0 and
        // the menu loads.
        if (GameManage.Instance.Lives >= 1)
        {
            StartCoroutine(WaitTime(1f));
        }
        else
        {
            SceneManager.LoadScene("Menu");
            GameManage.Instance.ResetGame();
        }
    }

    public void MainMenu()
    {
        GameManage.Instance.SavePlayerProfile();
        SceneManager.LoadScene(0);
    }

    public IEnumerator WaitTime(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
    }
}
