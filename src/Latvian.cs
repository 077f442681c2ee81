using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Writes to English.language, not to its own field, so all readers see one value.
/// </summary>
public class Latvian : MonoBehaviour
{
    public static string language;

    // Start is called before the first frame update
    void Start()
    {
        // Must be set before the title scene loads so its labels pick it up.
        English.language = "Latvian";
        SceneManager.LoadScene("TITLESCENE");

        Debug.Log("Language = " + English.language);
    }
}
