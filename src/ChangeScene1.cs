/*
 * When any collider enters the trigger, this records meeting 1, loads scene index 3 and adds one
 * to MovePlayer.helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene1 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 1;
        Debug.Log("Hit Customer 1");
        SceneManager.LoadScene(3);
        MovePlayer.interact1 = 1;
        MovePlayer.helped++;
    }
}
