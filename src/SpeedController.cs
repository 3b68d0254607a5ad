/*
 * Drives this surface effector only while vertical input is positive, scaling speed up to 18 with
 * the input; otherwise it applies no speed or force.
 */
using UnityEngine;

public class SpeedController : MonoBehaviour
{
    SurfaceEffector2D surfaceEffector2D;

    float speed = 18f;
    void Start()
    {
        surfaceEffector2D = GetComponent<SurfaceEffector2D>();
    }

    void Update()
    {
        if (Input.GetAxis("Vertical") > 0)
        {
            surfaceEffector2D.speed = speed * Input.GetAxis("Vertical");
            surfaceEffector2D.forceScale = 0.1f;
        }
        else
        {
            surfaceEffector2D.speed = 0;
            surfaceEffector2D.forceScale = 0;
        }
    }
}
