/*
 * RestartGame reloads GameScene and resets the score to 0. Update quits the application while
 * Escape is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Restart : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    public void RestartGame()
    {
        SceneManager.LoadScene("GameScene", LoadSceneMode.Single);
        Scoreboard.totalScore = 0;
    }

    void Update()
    {
        if (Input.GetKey("escape"))
            Application.Quit();
    }

}
