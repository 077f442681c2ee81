/*
 * Any collider entering the trigger records meeting 2, loads scene index 10 and adds one to
 * MovePlayer.helped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene2 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        MovePlayer.interaction = 2;
        Debug.Log("Hit Selfscan Customer");
        SceneManager.LoadScene(10);
        MovePlayer.interact2 = 1;
        MovePlayer.helped++;
    }
}
