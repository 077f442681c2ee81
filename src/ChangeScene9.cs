/*
 * A trigger entry records meeting 9 for MovePlayer, loads scene index 17 and adds one to helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene9 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 9;
        Debug.Log("Hit Canteen Colleague 2");
        SceneManager.LoadScene(17);
        MovePlayer.interact9 = 1;
        MovePlayer.helped++;
    }
}
