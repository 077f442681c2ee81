using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Title : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Returns to the title screen and clears the score for a fresh run.
    /// </summary>
    public void RestartGame()
    {
        SceneManager.LoadScene("TITLESCENE", LoadSceneMode.Single);
        Scoreboard.totalScore = 0;
    }

}
