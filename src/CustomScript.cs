/*
 * MyFunction only logs. MyCoroutine logs, waits timeToWait seconds of scaled game time, then logs
 * again. As an iterator it does nothing until a MonoBehaviour drives it with StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CustomScript : MonoBehaviour
{
    public string myString = "";
    public float timeToWait = 5.0f;

    public void MyFunction() {
        Debug.Log("Called my function");
    }
    
    public IEnumerator MyCoroutine() {
        Debug.Log("Called my coroutine");
        yield return new WaitForSeconds(timeToWait);
        Debug.Log("Coroutine finished");
    }
}
