/*
 * When any collider enters, this records meeting 8, loads scene index 16 and adds one to
 * MovePlayer.helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene8 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 8;
        Debug.Log("Hit Canteen Colleague 1");
        SceneManager.LoadScene(16);
        MovePlayer.interact8 = 1;
        MovePlayer.helped++;
    }
}
