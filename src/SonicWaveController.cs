using UnityEngine;

public class SonicWaveController : MonoBehaviour
{
    private Rigidbody2D rb;
    public float speed;
    static Quaternion rotate;
    
    public static Player_Mouvement player;
    

    // Start is called before the first frame update
    void Start()
    {
        player = FindObjectOfType<Player_Mouvement>();
        rotate = transform.rotation;
        rb = GetComponent<Rigidbody2D>();
        // A positive player x scale makes this wave fly toward negative x. The sign is flipped
        // once here, per instance.
        if(player.transform.localScale.x > 0f)
        {
            speed = -speed;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The horizontal speed is set again every frame, which overrides collisions; vertical
        // velocity is kept.
        rb.velocity = new Vector2(speed, rb.velocity.y);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Any trigger destroys the wave, whatever it touches.
        Destroy(this.gameObject);
    }

}
