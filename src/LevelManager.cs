using UnityEngine;

public class LevelManager : MonoBehaviour
{
    private Player_Mouvement player;
    private Vector2 startPosition;

    // Start is called before the first frame update
    void Start()
    {
        player = FindObjectOfType<Player_Mouvement>();
        startPosition = player.transform.position;
    }

    public void RespawnPlayer()
    {
        player.transform.position = startPosition;
    }
}
