/*
 * Entering the trigger sets interaction and interact4 for meeting 4, loads scene index 12 and adds
 * one to helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene4 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 4;
        Debug.Log("Hit End Of Isle Customer");
        SceneManager.LoadScene(12);
        MovePlayer.interact4 = 1;
        MovePlayer.helped++;
    }
}
