using UnityEngine;

public class GameScript : MonoBehaviour
{
    public static bool isGameOver;
    // Start is called before the first frame update
    void Start()
    {
        isGameOver = false;
        Invoke("GameOver", 2);
    }
    void GameOver()
    {
        isGameOver = true;
        Debug.Log("GAME OVER");
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
