/*
 * When any collider enters, this records meeting 5, loads scene index 13 and adds one to
 * MovePlayer.helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene5 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 5;
        Debug.Log("Hit Frozen Customer");
        SceneManager.LoadScene(13);
        MovePlayer.interact5 = 1;
        MovePlayer.helped++;
    }
}
