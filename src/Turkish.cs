using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Writes English.language, the shared key; its own language field is never read here.
/// </summary>
public class Turkish : MonoBehaviour
{
    public static string language;

    // Start is called before the first frame update
    void Start()
    {
        // Set before loading so the title text resolves to Turkish.
        English.language = "Turkish";
        SceneManager.LoadScene("TITLESCENE");

        Debug.Log("Language = " + English.language);
    }
}
