/*
 * Spins the player with horizontal input, counts each time its z angle passes 180 degrees, shows
 * the count, and finishes at six.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerController : MonoBehaviour
{
    Rigidbody2D rb2d;  

    [SerializeField] float torque = 100f;   

    [SerializeField] TextMeshProUGUI text; 

    int flips;

    float prevAngle;

    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();

        prevAngle = transform.rotation.eulerAngles.z;

        text = FindObjectOfType<TextMeshProUGUI>();
    }


    void Update()
    {
        // Negated so positive input gives negative, clockwise torque.
        rb2d.AddTorque(torque * Time.deltaTime * -Input.GetAxis("Horizontal"));

        // eulerAngles.z lies in [0,360), so this detects a side change around 180.
        if ((prevAngle > 180f && transform.rotation.eulerAngles.z < 180f) || (prevAngle < 180f && transform.rotation.eulerAngles.z > 180f))
        {
            // Rejects the wrap at 0/360: 350 to 10 differs by 340 and is skipped, while 175 to 185
            // counts.
            if (System.Math.Abs(transform.rotation.eulerAngles.z - prevAngle) < 180f)
            {   
                flips += 1;
                text.text = flips.ToString();
            }
        }

        // Stays true each frame at six, queuing Finish repeatedly.
        if (flips == 6)
        {
            Invoke("Finish", 0.5f);
        }

        prevAngle = transform.rotation.eulerAngles.z;
    }

    void Finish()
    {
        Invoke("Quit", 1f);
        SceneManager.LoadScene(1);
    }

    void Quit()
    {
        Application.Quit();
    }
}
