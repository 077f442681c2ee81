using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class English : MonoBehaviour
{
    /// <summary>
    /// Shared language key that every other script compares against; it is null until some selector
    /// runs.
    /// </summary>
    public static string language;

    // Start is called before the first frame update
    void Start()
    {
        // Must be set before loading the title scene, since its text reads this value.
        language = "English";
        SceneManager.LoadScene("TITLESCENE");

        Debug.Log("Language = " + language);
    }
}
