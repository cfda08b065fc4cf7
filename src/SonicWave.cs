/*
 * Pressing A arms or disarms the wave, and Z or E disarm it. While it is armed, pressing the right
 * arrow with Space held turns on physics for the body and moves it to a fixed point.
 */
using UnityEngine;

public class SonicWave : MonoBehaviour
{
    private Rigidbody2D rb;

    bool etaSonic;

    Vector2 target;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        // MovePosition takes a world position, so (5, 0) is a fixed point in the scene, not an
        // offset from the body.
        target.x = 5;
        target.y = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.A))
        {
            etaSonic = !etaSonic;
        }

        if(Input.GetKeyDown(KeyCode.Z))
        {
            etaSonic = false;
        }

        if(Input.GetKeyDown(KeyCode.E))
        {
            etaSonic = false;
        }

        // GetKeyDown is true only in the frame the arrow goes down, so holding it does not repeat
        // the move.
        if(etaSonic == true && Input.GetKey(KeyCode.Space) && Input.GetKeyDown(KeyCode.RightArrow))
        {
            rb.simulated = true;
            rb.MovePosition(target);
        }
    }
}
