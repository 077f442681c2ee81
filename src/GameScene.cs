/*
 * LoadMainScene unloads the current scenes and loads GameScene in their place.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameScene : MonoBehaviour
{
    void LoadMainScene()
    {
        SceneManager.LoadScene("GameScene", LoadSceneMode.Single);
    }
}
