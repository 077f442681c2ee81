/*
 * A trigger entry records meeting 6 for MovePlayer, loads scene index 14 and adds one to helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene6 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 6;
        Debug.Log("Hit Bakery Customer");
        SceneManager.LoadScene(14);
        MovePlayer.interact6 = 1;
        MovePlayer.helped++;
    }
}
