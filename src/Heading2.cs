/*
 * Each frame, writes the interaction tutorial heading for English.language into the heading2 Text
 * set in the inspector. An unknown or null language leaves the current text untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class Heading2 : MonoBehaviour
{
    public Text heading2;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The language names must match exactly those that the language scenes assign to
        // English.language.
        if (English.language == "English")
        {
            heading2.text = "Tutorial - Interacting";
        }
        else if (English.language == "Portuguese")
        {
            heading2.text = "Tutorial - Interagindo";
        }
        else if (English.language == "Lithuanian")
        {
            heading2.text = "Pamoka - bendrauti";
        }
        else if (English.language == "Turkish")
        {
            heading2.text = "Eğitim - Etkileşim";
        }
        else if (English.language == "Latvian")
        {
            heading2.text = "Apmācība - mijiedarbība";
        }
    }
}
