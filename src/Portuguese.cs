using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Writes English.language before loading, so the title scene shows Portuguese on its first frame.
/// </summary>
public class Portuguese : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        English.language = "Portuguese";
        SceneManager.LoadScene("TITLESCENE");

        Debug.Log("Language = " + English.language);
    }
}
