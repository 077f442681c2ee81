/*
 * Every frame, sets the inspector-assigned heading1 Text to the navigation tutorial heading in the
 * language held by English.language. If the value matches none of the five names, the heading
 * keeps its previous text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Heading1 : MonoBehaviour
{
    public Text heading1;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The test runs in Update, not once, so a language change made while this object is alive
        // shows up on the next frame.
        if (English.language == "English")
        {
            heading1.text = "Tutorial - Navigation";
        }
        else if (English.language == "Portuguese")
        {
            heading1.text = "Tutorial - Navegação";
        }
        else if (English.language == "Lithuanian")
        {
            heading1.text = "Pamoka - navigacija";
        }
        else if (English.language == "Turkish")
        {
            heading1.text = "Eğitim - Gezinme";
        }
        else if (English.language == "Latvian")
        {
            heading1.text = "Apmācība - navigācija";
        }
    }
}
