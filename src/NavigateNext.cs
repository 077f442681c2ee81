/*
 * Labels the next button in the language named by English.language, and rewrites the assigned Text
 * every frame so a language switch appears on the following frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class NavigateNext : MonoBehaviour
{
    public Text navNext;

    void Start()
    {
        Text text = GetComponent<Text>();
    }

    void Update()
    {
        // Values outside the five listed names leave the label unchanged.
        if (English.language == "English")
        {
            navNext.text = "Next";
        }
        else if (English.language == "Portuguese")
        {
            navNext.text = "Próximo";
        }
        else if (English.language == "Lithuanian")
        {
            navNext.text = "Kitas";
        }
        else if (English.language == "Turkish")
        {
            navNext.text = "Sonraki";
        }
        else if (English.language == "Latvian")
        {
            navNext.text = "Nākamais";
        }
    }
}
