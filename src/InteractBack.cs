/*
 * Labels a back control in the language named by English.language, and reassigns the text each
 * frame so a language switch shows up on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class InteractBack : MonoBehaviour
{
    /// <summary>
    /// The target Text is set from the Inspector, and Update writes to it directly.
    /// </summary>
    public Text intBack;

    void Start()
    {
        Text text = GetComponent<Text>();
    }

    void Update()
    {
        if (English.language == "English")
        {
            intBack.text = "Back";
        }
        else if (English.language == "Portuguese")
        {
            intBack.text = "Voltar";
        }
        else if (English.language == "Lithuanian")
        {
            intBack.text = "Atgal";
        }
        else if (English.language == "Turkish")
        {
            intBack.text = "Geri";
        }
        else if (English.language == "Latvian")
        {
            intBack.text = "Atpakaļ";
        }
    }
}
