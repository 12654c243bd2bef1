/*
 * Keeps lives, coins, level points and deaths on one instance that Awake publishes statically;
 * ResetGame restores three lives, and SavePlayerProfile stores coins and deaths.
 */
using UnityEngine;

public class GameManage : MonoBehaviour
{
    public static GameManage Instance;

    public int Lives = 3;
    public int coins;
    public int pointsInLevel;
    public int Deaths;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void ResetGame()
    {
        Lives = 3;
        pointsInLevel = 0;
    }

    public void SavePlayerProfile()
    {
        PlayerPrefs.SetInt("coins", coins);
        PlayerPrefs.SetInt("Deaths", Deaths);
    }
}
