/*
 * Entering the trigger sets interaction and interact7 for meeting 7, loads scene index 15 and adds
 * one to helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene7 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 7;
        Debug.Log("Hit Warehouse Colleague");
        SceneManager.LoadScene(15);
        MovePlayer.interact7 = 1;
        MovePlayer.helped++;
    }
}
