/*
 * Each frame, writes the welcome line for English.language into the title Text assigned in the
 * inspector. A value that matches none of the five names leaves the title unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TitleText : MonoBehaviour
{
    public Text title;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The language is re-read every frame, so the title follows whichever language scene last
        // set English.language.
        if (English.language == "English")
        {
            title.text = "Welcome to Retail Manager.";
        }
        else if (English.language == "Portuguese")
        {
            title.text = "Bem - vindo ao Retail Manager.";
        }
        else if (English.language == "Lithuanian")
        {
            title.text = "Sveiki atvykę į mažmeninės prekybos vadybininką.";
        }
        else if (English.language == "Turkish")
        {
            title.text = "Retail Manager'a hoş geldiniz.";
        }
        else if (English.language == "Latvian")
        {
            title.text = "Laipni lūdzam mazumtirdzniecības pārvaldniekā.";
        }
    }
}
