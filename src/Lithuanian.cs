/*
 * On Start, sets the shared English.language to Lithuanian, logs it, and loads TITLESCENE, whose
 * labels read that value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Lithuanian : MonoBehaviour
{
    public static string language;

    void Start()
    {
        English.language = "Lithuanian";
        SceneManager.LoadScene("TITLESCENE");

        Debug.Log("Language = " + English.language);
    }
}
