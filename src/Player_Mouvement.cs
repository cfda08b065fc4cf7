/*
 * Each physics step, adds a force to the attached Rigidbody2D from the horizontal and vertical
 * input axes, scaled by speed.
 */
using UnityEngine;

public class Player_Mouvement : MonoBehaviour
{
    public float speed;
    private Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    void FixedUpdate()
    {
        float moveX = Input.GetAxis("Horizontal");
        float moveY = Input.GetAxis("Vertical");
        Vector2 mouvement = new Vector2(moveX, moveY);
        // This adds force rather than setting velocity, so the body keeps momentum.
        rb.AddForce(mouvement * speed);
    }
}
