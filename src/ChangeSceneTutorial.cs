/*
 * Any trigger entry sets interaction to 0, which selects MovePlayer's default spawn, and loads
 * scene index 20.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeSceneTutorial : MonoBehaviour

{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 0;
        Debug.Log("Hit End Game Colleague");
        SceneManager.LoadScene(20);
    }
}
