/*
 * Every frame, puts the tutorial label for the current language into the assigned tutorial Text.
 * An unknown or null language leaves it unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour
{
    public Text tutorial;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    void Update()
    {
        if (English.language == "English")
        {
            tutorial.text = "Tutorial";
        }
        else if (English.language == "Portuguese")
        {
            // The Portuguese label is spelled the same as the English one.
            tutorial.text = "Tutorial";
        }
        else if (English.language == "Lithuanian")
        {
            tutorial.text = "Pamoka";
        }
        else if (English.language == "Turkish")
        {
            tutorial.text = "Öğretici";
        }
        else if (English.language == "Latvian")
        {
            tutorial.text = "Apmācība";
        }
    }
}
