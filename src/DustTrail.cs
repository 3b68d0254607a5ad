/*
 * Plays a particle effect while this object touches a collider and stops it when contact ends.
 */
using UnityEngine;

public class DustTrail : MonoBehaviour
{
    [SerializeField] ParticleSystem particlesystem;

    void OnCollisionExit2D(Collision2D other) {
        particlesystem.Stop();
    }

    void OnCollisionEnter2D(Collision2D other) {
        particlesystem.Play();
    }

    void Start()
    {
        // Replaces any Inspector-assigned system.
        particlesystem = GetComponentInChildren<ParticleSystem>();
    }
}
