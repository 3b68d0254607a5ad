/*
 * When a collider tagged Finish enters this trigger, loads the scene at build index 1 and
 * schedules a quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FinishLine : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }

    void OnTriggerEnter2D (Collider2D other) 
    {
        if (other.tag == "Finish")
        {
            Invoke("Quit", 1f);
            SceneManager.LoadScene(1);
        }
    }

    void Quit()
    {
        Application.Quit();
    }

}
