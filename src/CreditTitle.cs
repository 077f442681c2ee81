/*
 * Each frame, writes the title label for the current English.language into the inspector-assigned
 * creditTitle Text. An unrecognised or null language leaves the existing text in place.
 */
using UnityEngine;
using UnityEngine.UI;

public class CreditTitle : MonoBehaviour
{
    public Text creditTitle;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The branches test the same five exact names that the language scenes store in
        // English.language.
        if (English.language == "English")
        {
            creditTitle.text = "Title";
        }
        else if (English.language == "Portuguese")
        {
            creditTitle.text = "Título";
        }
        else if (English.language == "Lithuanian")
        {
            creditTitle.text = "Pavadinimas";
        }
        else if (English.language == "Turkish")
        {
            creditTitle.text = "Başlık";
        }
        else if (English.language == "Latvian")
        {
            creditTitle.text = "Nosaukums";
        }
    }
}
