/*
 * Sets the instructions for the customer interaction step in the current English.language. Update
 * polls that shared value every frame and writes the matching paragraph into the assigned Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class InteractText : MonoBehaviour
{
    /// <summary>
    /// The target Text is linked in the Inspector. It is written every frame, so edits made
    /// elsewhere are overwritten while a listed language is active.
    /// </summary>
    public Text intText;

    void Start()
    {
        Text text = GetComponent<Text>();
    }

    void Update()
    {
        // A language string that is not recognised falls through every branch and keeps the last
        // text written.
        if (English.language == "English")
        {
            // The \n\n sequence puts a blank line before the closing prompt.
            intText.text = "As you navigate the shop floor you will see 10 customers or colleagues that need assistance. Simply bump into them and you will start the interaction...\n\nGive it a go.";
        }
        else if (English.language == "Portuguese")
        {
            intText.text = "Conforme você navega pelo chão de fábrica, você verá 10 clientes ou colegas que precisam de assistência. Basta esbarrar neles e você iniciará a interação ...\n\nExperimente.";
        }
        else if (English.language == "Lithuanian")
        {
            intText.text = "Naršydami parduotuvės aukšte pamatysite 10 klientų ar kolegų, kuriems reikia pagalbos. Paprasčiausiai atsitrenkite į juos ir pradėsite sąveiką ...\n\nLeisk tai.";
        }
        else if (English.language == "Turkish")
        {
            intText.text = "Üretim katında dolaşırken, yardıma ihtiyacı olan 10 müşteri veya iş arkadaşı göreceksiniz. Sadece onlara çarpın ve etkileşimi başlatacaksınız ...\n\nBir deneyin.";
        }
        else if (English.language == "Latvian")
        {
            intText.text = "Virzoties veikala stāvā, jūs redzēsiet 10 klientus vai kolēģus, kuriem nepieciešama palīdzība. Vienkārši uzdurieties viņiem, un jūs sāksit mijiedarbību ...\n\nAtlaidiet to.";
        }
    }
}
