/*
 * Counts the public time down by one each second from Start, then loads the Menu scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Timer : MonoBehaviour
{ 
    public float time;

    public float TimeLeft
    {
        get => time;
        set => time = value;
    }

    void Start()
    {
        StartCoroutine(StartCountdown());
    }

    IEnumerator StartCountdown()
    {
        // Starting from 2.5, it logs 2.5, 1.5 and 0.5, then exits; a start at zero or below loads
        // Menu at once.
        while (TimeLeft > 0)
        {
            Debug.Log("Time Left: " + TimeLeft);
            yield return new WaitForSeconds(1f);
            TimeLeft--;
        }
        SceneManager.LoadScene("Menu");
    }
}
