/*
 * Reloads the scene at build index 0 after a delay whenever this object collides.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CrashDetector : MonoBehaviour
{
    [SerializeField] float reloadTime = .5f;
    void Start()
    {

    }

    void Update()
    {

    }

    void OnCollisionEnter2D(Collision2D other) {        
        // Each collision schedules another reload.
        Invoke("ReloadScene", reloadTime);
    }

    void ReloadScene() {
        SceneManager.LoadScene(0);
    }
}
