/*
 * Each frame, sets the play Text assigned in the inspector to the word for play in the language
 * held by English.language. An unmatched value keeps the old text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Play : MonoBehaviour
{
    public Text play;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // These are the same five exact language strings that the language scenes write into
        // English.language.
        if (English.language == "English")
        {
            play.text = "Play";
        }
        else if (English.language == "Portuguese")
        {
            play.text = "Jogar";
        }
        else if (English.language == "Lithuanian")
        {
            play.text = "žaisti";
        }
        else if (English.language == "Turkish")
        {
            play.text = "Oyna";
        }
        else if (English.language == "Latvian")
        {
            play.text = "Spēlēt";
        }
    }
}
