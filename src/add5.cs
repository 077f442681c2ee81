/*
 * Adds 5 to Scoreboard.totalScore once, in this object's Start, and logs it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class add5 : MonoBehaviour
{
    void Start()
    {
        Debug.Log("Added 5 Points");
        Scoreboard.totalScore += 5;
    }

}
