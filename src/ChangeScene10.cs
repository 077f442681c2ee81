/*
 * When any collider enters this end-game trigger, it loads scene index 6 and zeroes the
 * interaction code, all nine meeting flags and helped. A later GameScene run then shows every
 * character again and spawns at the default point.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene10 : MonoBehaviour

{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 0;
        Debug.Log("Hit End Game Colleague");
        SceneManager.LoadScene(6);
        MovePlayer.interact1 = 0;
        MovePlayer.interact2 = 0;
        MovePlayer.interact3 = 0;
        MovePlayer.interact4 = 0;
        MovePlayer.interact5 = 0;
        MovePlayer.interact6 = 0;
        MovePlayer.interact7 = 0;
        MovePlayer.interact8 = 0;
        MovePlayer.interact9 = 0;
        MovePlayer.helped = 0;
    }
}
