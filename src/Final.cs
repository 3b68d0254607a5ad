/*
 * Quits the application one second after this object becomes enabled.
 */
using UnityEngine;

public class Final : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }

    void OnEnable()
    {
        Invoke("Quit", 1f);
    }

    void Quit()
    {
        Application.Quit();
    }
}
