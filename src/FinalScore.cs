/*
 * Draws the end-of-game result box centred on screen. The box shows Scoreboard.totalScore and one
 * of five feedback messages chosen by score band, in the language held in English.language. Start
 * computes the rectangle once, and OnGUI then rebuilds the box from current values on every GUI
 * event. A language string that matches none of the five branches draws no box.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FinalScore : MonoBehaviour
{
    /// <summary>
    /// The screen-space rectangle for the result box is set once in Start and reused by every OnGUI
    /// call.
    /// </summary>
    Rect box;

    // Start is called before the first frame update
    void Start()
    {
        // The box has a fixed size of 750 by 700 pixels, and half of the leftover space goes on
        // each side to centre it. On a 1920 by 1080 screen, x = (1920 - 750) / 2 = 585 and y =
        // (1080 - 700) / 2 = 190. Integer division drops the half pixel on odd differences. A
        // screen narrower than 750 gives a negative x, so the box overhangs both edges.
        int w = 750, h = 700;
        int x = (Screen.width - w) / 2;
        int y = (Screen.height - h) / 2;
        // The rectangle is computed only here, so a window resized after Start keeps the old
        // position.
        box = new Rect(x, y, w, h);
    }

    /// <summary>
    /// Unity can call OnGUI several times per frame, once per GUI event, so the box text is rebuilt
    /// from the current score each time.
    /// </summary>
    void OnGUI()
    {
        if (English.language == "English")
        {
            // The bands are checked from the top, so each branch only sees scores above the
            // previous limit. The bands are 25 or less (including any negative total), 26 to 50,
            // 51 to 75, 76 to 99, and 100 or more in the final else. For example, 60 fails the
            // first two tests, passes the third, and gets the third message. Exactly 100 skips all
            // four tests and reaches the final message.
            if (Scoreboard.totalScore <= 25)
            {
                // This lowest band starts with two newlines instead of three, so its text sits one
                // line higher in the box.
                GUI.Box(box, "\n\n You have completed\n the 10 challenges.\n\nYou scored: " + Scoreboard.totalScore.ToString() + " Points" +
               "\n\nYou need to practice.");
            }
            else if (Scoreboard.totalScore <= 50)
            {
                GUI.Box(box, "\n\n\n You have completed\n the 10 challenges.\n\nYou scored: " + Scoreboard.totalScore.ToString() + " Points" +
               "\n\nYou're getting there.");
            }
            else if (Scoreboard.totalScore <= 75)
            {
                GUI.Box(box, "\n\n\n You have completed\n the 10 challenges.\n\nYou scored: " + Scoreboard.totalScore.ToString() + " Points" +
               "\n\nBrilliant, more than 50%. \n Keep Practicing.");
            }
            else if (Scoreboard.totalScore < 100)
            {
                GUI.Box(box, "\n\n\n You have completed\n the 10 challenges.\n\nYou scored: " + Scoreboard.totalScore.ToString() + " Points" +
               "\n\nExcellent. You're on your \n way to perfection.");
            }
            else GUI.Box(box, "\n\n\n You have completed\n the 10 challenges.\n\nYou scored: " + Scoreboard.totalScore.ToString() + " Points" +
                               "\n\nPerfect. \n Say no more!");
        }


        else if (English.language == "Portuguese")
        {
            // Portuguese text uses the same five bands and limits as the English branch.
            if (Scoreboard.totalScore <= 25)
            {
                GUI.Box(box, "\n\n Você completou \n os 10 desafios.\n\nVocê pontuou: " + Scoreboard.totalScore.ToString() + " Pontos" +
               "\n\nVocê precisa praticar.");
            }
            else if (Scoreboard.totalScore <= 50)
            {
                GUI.Box(box, "\n\n\n Você completou \n os 10 desafios.\n\nVocê pontuou: " + Scoreboard.totalScore.ToString() + " Pontos" +
               "\n\nVocê está chegando lá.");
            }
            else if (Scoreboard.totalScore <= 75)
            {
                GUI.Box(box, "\n\n\n Você completou \n os 10 desafios.\n\nVocê pontuou: " + Scoreboard.totalScore.ToString() + " Pontos" +
               "\n\nBrilhante, mais de 50%. \n Continue praticando.");
            }
            else if (Scoreboard.totalScore < 100)
            {
                GUI.Box(box, "\n\n\n Você completou \n os 10 desafios.\n\nVocê pontuou: " + Scoreboard.totalScore.ToString() + " Pontos" +
               "\n\nExcelente. Você está no seu \n caminho para a perfeição.");
            }
            else GUI.Box(box, "\n\n\n Você completou \n os 10 desafios.\n\nVocê pontuou: " + Scoreboard.totalScore.ToString() + " Pontos" +
                               "\n\nPerfeito. \n Não diga mais nada!");
        }

        else if (English.language == "Lithuanian")
        {
            // Lithuanian messages follow the same band order: 25 or less, 50 or less, 75 or less,
            // below 100, then 100 or more.
            if (Scoreboard.totalScore <= 25)
            {
                GUI.Box(box, "\n\n Įveikėte \n 10 iššūkių.\n\nJūs įmušėte: " + Scoreboard.totalScore.ToString() + " Taškai" +
               "\n\nReikia praktikuotis.");
            }
            else if (Scoreboard.totalScore <= 50)
            {
                GUI.Box(box, "\n\n\n Įveikėte \n 10 iššūkių.\n\nJūs įmušėte: " + Scoreboard.totalScore.ToString() + " Taškai" +
               "\n\nEini ten.");
            }
            else if (Scoreboard.totalScore <= 75)
            {
                GUI.Box(box, "\n\n\n Įveikėte \n 10 iššūkių.\n\nJūs įmušėte: " + Scoreboard.totalScore.ToString() + " Taškai" +
               "\n\nPuiku, daugiau nei 50%. \n Praktikuokis toliau.");
            }
            else if (Scoreboard.totalScore < 100)
            {
                GUI.Box(box, "\n\n\n Įveikėte \n 10 iššūkių.\n\nJūs įmušėte: " + Scoreboard.totalScore.ToString() + " Taškai" +
               "\n\nPuiku. Jūs esate savo \n kelias į tobulumą.");
            }
            else GUI.Box(box, "\n\n\n Įveikėte \n 10 iššūkių.\n\nJūs įmušėte: " + Scoreboard.totalScore.ToString() + " Taškai" +
                               "\n\nPuikus. \n Net nesakyk!");
        }

        else if (English.language == "Turkish")
        {
            // The Turkish branch repeats the identical thresholds, so a change to one band must be
            // made in all five languages.
            if (Scoreboard.totalScore <= 25)
            {
                GUI.Box(box, "\n\n 10 görevi \n tamamladınız.\n\nSen puan verdin: " + Scoreboard.totalScore.ToString() + " Puanlar" +
               "\n\nPratiğe ihtiyacın var.");
            }
            else if (Scoreboard.totalScore <= 50)
            {
                GUI.Box(box, "\n\n\n 10 görevi \n tamamladınız.\n\nSen puan verdin: " + Scoreboard.totalScore.ToString() + " Puanlar" +
               "\n\nOraya varıyorsun.");
            }
            else if (Scoreboard.totalScore <= 75)
            {
                GUI.Box(box, "\n\n\n 10 görevi \n tamamladınız.\n\nSen puan verdin: " + Scoreboard.totalScore.ToString() + " Puanlar" +
               "\n\nHarika,% 50'den fazla. \n Alıştırmaya Devam Edin.");
            }
            else if (Scoreboard.totalScore < 100)
            {
                GUI.Box(box, "\n\n\n 10 görevi \n tamamladınız.\n\nSen puan verdin: " + Scoreboard.totalScore.ToString() + " Puanlar" +
               "\n\nMükemmel. Mükemmelliğe giden \n yolundasın.");
            }
            else GUI.Box(box, "\n\n\n 10 görevi \n tamamladınız.\n\nSen puan verdin: " + Scoreboard.totalScore.ToString() + " Puanlar" +
                               "\n\nMükemmel. \n Daha fazla söyleme!");
        }

        else if (English.language == "Latvian")
        {
            // Latvian uses the same cut-offs. As in the other languages, only its lowest band
            // starts with two newlines.
            if (Scoreboard.totalScore <= 25)
            {
                GUI.Box(box, "\n\n Jūs esat izpildījis \n 10 izaicinājumus.\n\nJūs guvāt vārtus: " + Scoreboard.totalScore.ToString() + " Punkti" +
               "\n\nJums jāpraktizē.");
            }
            else if (Scoreboard.totalScore <= 50)
            {
                GUI.Box(box, "\n\n\n Jūs esat izpildījis \n 10 izaicinājumus.\n\nJūs guvāt vārtus: " + Scoreboard.totalScore.ToString() + " Punkti" +
               "\n\nJūs tur nokļūstat.");
            }
            else if (Scoreboard.totalScore <= 75)
            {
                GUI.Box(box, "\n\n\n Jūs esat izpildījis \n 10 izaicinājumus.\n\nJūs guvāt vārtus: " + Scoreboard.totalScore.ToString() + " Punkti" +
               "\n\nIzcili, vairāk nekā 50%. \n Turpiniet trenēties.");
            }
            else if (Scoreboard.totalScore < 100)
            {
                GUI.Box(box, "\n\n\n Jūs esat izpildījis \n 10 izaicinājumus.\n\nJūs guvāt vārtus: " + Scoreboard.totalScore.ToString() + " Punkti" +
               "\n\nIzcili. Jūs esat ceļā uz \n pilnību.");
            }
            else GUI.Box(box, "\n\n\n Jūs esat izpildījis \n 10 izaicinājumus.\n\nJūs guvāt vārtus: " + Scoreboard.totalScore.ToString() + " Punkti" +
                               "\n\nLieliski. \n Neteiciet vairāk!");
        }
    }
}
