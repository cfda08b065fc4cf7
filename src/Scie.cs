/*
 * Spins the body a little each frame and slides it sideways at moveSpeed. It flips direction when
 * it enters any trigger, and asks the LevelManager to respawn the player when that trigger belongs
 * to the object named Player.
 */
using UnityEngine;

public class Scie : MonoBehaviour
{
    public float moveSpeed;
    public bool moveRight;

    private Rigidbody2D rb;

    public LevelManager levelManager;

    /// <summary>
    /// The field is static, so all instances share it, but each Update reloads it from its own
    /// transform before changing it.
    /// </summary>
    static Quaternion spin;

    // Start is called before the first frame update
    void Start()
    {
        spin = transform.rotation;
        rb = GetComponent<Rigidbody2D>();
        levelManager = FindObjectOfType<LevelManager>();
    }

    // Update is called once per frame
    void Update()
    {
        spin = transform.rotation;
        if (moveRight)
        {
            // This changes the quaternion's raw z component, not an angle in degrees, once per
            // frame, so the spin rate follows the frame rate.
            spin.z += 0.02f;
            transform.rotation = spin;
            // The current vertical velocity is kept, so only horizontal motion is overridden.
            rb.velocity = new Vector2(moveSpeed, rb.velocity.y);
        }
        else
        {
            spin.z -= 0.02f;
            transform.rotation = spin;
            rb.velocity = new Vector2(-moveSpeed, rb.velocity.y);
        }


    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Every trigger contact flips direction, the player included, before the respawn check.
        moveRight = !moveRight;

        if (other.name == "Player")
        {
            levelManager.RespawnPlayer();
        }
    }
}
