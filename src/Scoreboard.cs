/*
 * Draws the running score in the top-left corner, labelled in the current English.language, and
 * quits while Escape is held.
 */
using UnityEngine;

public class Scoreboard : MonoBehaviour
{
    /// <summary>
    /// The running total is added to by add5 and add10 and set back to 0 by the restart handlers.
    /// Being static, it survives scene loads.
    /// </summary>
    public static int totalScore;

    void OnGUI()
    {
        if (English.language == "English")
        {
            // Setting the font size on the skin's box style also affects later GUI.Box calls that
            // draw with the same skin.
            GUI.skin.box.fontSize = 60;
            GUI.Box(new Rect(50, 50, 350, 80), "Score = " + totalScore.ToString());
        }
        else if (English.language == "Portuguese")
        {
            GUI.skin.box.fontSize = 60;
            // This box is 430 wide instead of 350 to fit the longer label.
            GUI.Box(new Rect(50, 50, 430, 80), "Pontuação = " + totalScore.ToString());
        }
        else if (English.language == "Lithuanian")
        {
            GUI.skin.box.fontSize = 60;
            GUI.Box(new Rect(50, 50, 430, 80), "Rezultatas = " + totalScore.ToString());
        }
        else if (English.language == "Turkish")
        {
            GUI.skin.box.fontSize = 60;
            GUI.Box(new Rect(50, 50, 350, 80), "Puan = " + totalScore.ToString());
        }
        else if (English.language == "Latvian")
        {
            GUI.skin.box.fontSize = 60;
            GUI.Box(new Rect(50, 50, 430, 80), "Rezultāts = " + totalScore.ToString());
        }
    }
    void Update()
    {
        if (Input.GetKey("escape"))
            Application.Quit();
    }
}
