/*
 * Every frame, sets the assigned creditRestart Text to the restart label for English.language. A
 * value that matches none of the five names leaves the text as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class CreditRestart : MonoBehaviour
{
    public Text creditRestart;
    // Start is called before the first frame update
    void Start()
    {
        Text text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The comparison is exact string equality, so the stored language must match these names
        // including case.
        if (English.language == "English")
        {
            creditRestart.text = "Restart";
        }
        else if (English.language == "Portuguese")
        {
            creditRestart.text = "Reiniciar";
        }
        else if (English.language == "Lithuanian")
        {
            creditRestart.text = "Perkrauti";
        }
        else if (English.language == "Turkish")
        {
            creditRestart.text = "Tekrar başlat";
        }
        else if (English.language == "Latvian")
        {
            creditRestart.text = "Restartēt";
        }
    }
}
