/*
 * Shows the tutorial's movement instructions in the language held by English.language. Update runs
 * each frame, picks the paragraph for that exact name and writes it to the assigned Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class NavigateText : MonoBehaviour
{
    /// <summary>
    /// Must reference a Text set in the Inspector. Each frame overwrites its contents while a
    /// listed language is selected.
    /// </summary>
    public Text navText;

    void Start()
    {
        Text text = GetComponent<Text>();
    }

    void Update()
    {
        // The comparison is ordinal and case-sensitive, so a value such as "english" matches no
        // branch and the previous text stays.
        if (English.language == "English")
        {
            navText.text = "You are the manager of the retail store. The black cyclinder on the left is you. To move around use the direction keys on your keyboard...\n\nGive it a go.";
        }

        else if (English.language == "Portuguese")
        {
            navText.text = "Você é o gerente da loja de varejo. O cilindro preto à esquerda é você. Para se mover, use as teclas de direção do teclado...\n\nDê uma chance.";
        }

        else if (English.language == "Lithuanian")
        {
            navText.text = "Jūs esate mažmeninės parduotuvės valdytojas. Kairėje pusėje esantis juodas cilindras esate jūs. Norėdami judėti naudokite klaviatūros krypties klavišus...\n\nLeisk tai eiti.";
        }

        else if (English.language == "Turkish")
        {
            navText.text = "Perakende satış mağazasının yöneticisisiniz. Soldaki siyah silindir sensin. Hareket etmek için klavyenizdeki yön tuşlarını kullanın...\n\nBir şans ver.";
        }

        else if (English.language == "Latvian")
        {
            navText.text = "Jūs esat mazumtirdzniecības veikala vadītājs. Melnais cilindrs kreisajā pusē esat jūs. Lai pārvietotos, izmantojiet tastatūras virziena taustiņus...\n\nĻaujiet tai iet.";
        }

    }
}
