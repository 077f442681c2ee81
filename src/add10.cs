/*
 * When this object's Start runs, it adds 10 to the shared score and logs it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class add10 : MonoBehaviour
{
    void Start()
    {
        Debug.Log("Added 10 Points");
        Scoreboard.totalScore += 10;
    }
}
