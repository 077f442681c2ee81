/*
 * Once per frame, puts the word for languages, in the current English.language, into the assigned
 * lang Text. Values outside the five known names change nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Languages : MonoBehaviour
{
    public Text lang;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // String equality is case-sensitive, so only these exact spellings select a branch.
        if (English.language == "English")
        {
            lang.text = "Languages";
        }
        else if (English.language == "Portuguese")
        {
            lang.text = "línguas";
        }
        else if (English.language == "Lithuanian")
        {
            lang.text = "Kalbos";
        }
        else if (English.language == "Turkish")
        {
            lang.text = "Diller";
        }
        else if (English.language == "Latvian")
        {
            lang.text = "Valodas";
        }
    }
}
