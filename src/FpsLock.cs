/*
 * Caps the frame rate at 60 on start and quits while Escape is held.
 */
using UnityEngine;

public class FpsLock : MonoBehaviour
{
    void Start()
    {
        Application.targetFrameRate = 60;
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
