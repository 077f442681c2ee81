/*
 * A trigger entry records meeting 3 for MovePlayer, loads scene index 11 and adds one to helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene3 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 3;
        Debug.Log("Hit Supervisor Colleague");
        SceneManager.LoadScene(11);
        MovePlayer.interact3 = 1;
        MovePlayer.helped++;
    }
}
