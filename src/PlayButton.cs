/*
 * Holds button handlers that each load one scene in Single mode, replacing whatever is loaded. The
 * restart, title and language handlers also zero Scoreboard.totalScore, and holding Escape quits
 * the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayButton : MonoBehaviour
{
    public void LoadGameScene()
    {
        SceneManager.LoadScene("GameScene", LoadSceneMode.Single);
    }

    /// <summary>
    /// Code 11 makes MovePlayer.Start use the tutorial spawn point. It still takes effect when set
    /// after LoadScene, because the load finishes on a later frame.
    /// </summary>
    public void LoadTutorialScene() {
        SceneManager.LoadScene("Tutorial1", LoadSceneMode.Single);
        MovePlayer.interaction = 11;
    }

    public void LoadTutorial2() {
        SceneManager.LoadScene("Tutorial2", LoadSceneMode.Single);
    }

    public void LoadInteractionTutorial()
    {
        SceneManager.LoadScene("InteractionTutorial", LoadSceneMode.Single);
    }

    public void RestartGame()
    {
        SceneManager.LoadScene("GameScene", LoadSceneMode.Single);
        // The score is zeroed so the new run starts from 0 points.
        Scoreboard.totalScore = 0;
    }

    public void TitlePage()
    {
        SceneManager.LoadScene("TITLESCENE", LoadSceneMode.Single);
        Scoreboard.totalScore = 0;
    }

    public void ChangeLanguage()
    {
        SceneManager.LoadScene("Start", LoadSceneMode.Single);
        Scoreboard.totalScore = 0;
    }

    void Update()
    {
        // Application.Quit has no effect when running inside the editor.
        if (Input.GetKey("escape"))
            Application.Quit();
    }
}
