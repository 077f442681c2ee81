/*
 * Shows the tutorial queries heading in the language named by the shared static English.language,
 * and rewrites the assigned Text on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Heading3 : MonoBehaviour
{
    public Text heading3;

    void Start()
    {
        Text text = GetComponent<Text>();
    }

    void Update()
    {
        // Matching is exact and case-sensitive, so a language that is not listed leaves the
        // previous text in place.
        if (English.language == "English")
        {
            heading3.text = "Tutorial - Queries";
        }
        else if (English.language == "Portuguese")
        {
            heading3.text = "Tutorial - Consultas";
        }
        else if (English.language == "Lithuanian")
        {
            heading3.text = "Pamoka - užklausos";
        }
        else if (English.language == "Turkish")
        {
            heading3.text = "Eğitim - Sorgular";
        }
        else if (English.language == "Latvian")
        {
            heading3.text = "Apmācība - vaicājumi";
        }
    }
}
