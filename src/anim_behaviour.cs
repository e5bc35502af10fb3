/*
 * Runs a Unity UI menu for a perfume distillation game by playing named Animation clips on scene
 * objects it looks up by name, and it keeps the player's choices in a few fields. The player opens
 * a method panel (_anim_panel*), which sets extraction_method, and then picks a flower, which sets
 * yield_factor and brings in Panel1. Amount and temperature buttons then set amount, amount_picked
 * and termosta and pass sprite indexes to the disti and termo components. A res method then shows
 * either the litres produced or a failure text with the matching help panel, and the _anim_menu
 * methods lead back to the main panel. Every call uses GameObject.Find, so each named object must
 * exist and be active in the scene, or the chained GetComponent call throws a
 * NullReferenceException.
 */
using UnityEngine;
using UnityEngine.UI;

public class anim_behaviour : MonoBehaviour 
{
    /// <summary>
    /// The amount picked through distillation1 to distillation4 (10, 20, 100 or 1000). It is 0
    /// when nothing has been picked yet, and that value decides whether the amount buttons have to
    /// be cleared first.
    /// </summary>
    float amount;      /// définit en automatique le choix de la substance a distiller
    /// <summary>
    /// 1 once an amount has been picked. It is 0 while the player is at the main menu. The
    /// help methods read it to choose which help panel to show, and the res methods do nothing
    /// unless it is 1.
    /// </summary>
    int amount_picked;
    /// <summary>
    /// Holds the chosen thermostat temperature: 0, 90, 100 or 110, as set by termos1 to termos4. It
    /// starts at 100, so a res call made before any temperature click counts as a success. No menu
    /// method resets it, so the last temperature carries over into the next run.
    /// </summary>
    int termosta = 100;
    /// <summary>
    /// The method panel that was opened: 1 is the classic still, 2 is solvent and 3 is
    /// CO2. It picks which help panel to close in _anim_menu and which one to show after a failed
    /// run. 0 means none.
    /// </summary>
    int extraction_method;
    /// <summary>
    /// The yield factor set by the flower choice. The res methods multiply it with the
    /// amounts, so it must be set before a result is shown.
    /// </summary>
    float yield_factor;
    /// <summary>
    /// The amount added by the res method that was called. It is added to amount
    /// before multiplying by yield_factor.
    /// </summary>
    float added_amount;
    /// <summary>
    /// The res methods write either the success or the failure message into this object's Text
    /// component. It must be assigned and must carry a UnityEngine.UI.Text, or the first res call
    /// that reaches the text throws.
    /// </summary>
    public GameObject Text_final;


    /// <summary>
    /// Closes the result panel and both copies of the solvent help panel, then brings the main
    /// panel back. It pairs with help_solvant when amount_picked was 0. Both copies leave with the
    /// "pp_out" clip.
    /// </summary>
    public void help_solvant_out1()
    {
        GameObject.Find("Panel res").GetComponent<Animation>().Play("res_out");
        GameObject.Find("help_solvant").GetComponent<Animation>().Play("pp_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("help_solvant1").GetComponent<Animation>().Play("pp_out");
    }
    /// <summary>
    /// Same pattern as help_solvant_out1, applied to the CO2 help copies. It returns to the main
    /// panel.
    /// </summary>
    public void help_CO2_out1()
    {
        GameObject.Find("Panel res").GetComponent<Animation>().Play("res_out");
        GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("help_CO21").GetComponent<Animation>().Play("help_CO2_out");
    }
    /// <summary>
    /// Same pattern as help_solvant_out1, applied to the Alambic help copies. It returns to the
    /// main panel.
    /// </summary>
    public void help_al_out1()
    {
        GameObject.Find("Panel res").GetComponent<Animation>().Play("res_out");
        GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("help_Alambic1").GetComponent<Animation>().Play("help_al_out");
    }
    /// <summary>
    /// Differs from help_solvant_out1 only in its target: it brings back Panel1 with "p1_in"
    /// instead of the main panel. This suits the help panel shown after a failed res run, or by
    /// help_solvant once amount_picked is 1, when the player was already working in Panel1.
    /// </summary>
    public void help_solvant_out()
    {
        GameObject.Find("Panel res").GetComponent<Animation>().Play("res_out");
        GameObject.Find("help_solvant").GetComponent<Animation>().Play("pp_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
        GameObject.Find("help_solvant1").GetComponent<Animation>().Play("pp_out");
    }
    /// <summary>
    /// Returns to Panel1, like help_solvant_out, after closing the result panel and both CO2 help
    /// copies.
    /// </summary>
    public void help_CO2_out()
    {
        GameObject.Find("Panel res").GetComponent<Animation>().Play("res_out");
        GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
        GameObject.Find("help_CO21").GetComponent<Animation>().Play("help_CO2_out");
    }
    
    /// <summary>
    /// Returns to Panel1, like help_solvant_out, after closing the result panel and both Alambic
    /// help copies.
    /// </summary>
    public void help_al_out()
    {
        GameObject.Find("Panel res").GetComponent<Animation>().Play("res_out");
        GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
        GameObject.Find("help_Alambic1").GetComponent<Animation>().Play("help_al_out");
    }

    /// <summary>
    /// With amount_picked == 0 the player is still at the main menu, so the "1" copy opens and help_CO2_out1
    /// returns to the main panel. Otherwise the other copy opens and help_CO2_out returns to
    /// Panel1.
    /// </summary>
    public void help_CO2()
    {
        // The main panel plays "pp_out" in both branches. Only the choice of help copy depends on
        // amount_picked.
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_out");
        if (amount_picked == 0)
        {
            GameObject.Find("help_CO21").GetComponent<Animation>().Play("help_CO2_in");
        }
        else
        {
            GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_in");
        }
    }
    /// <summary>
    /// Uses the same amount_picked test as help_CO2. The "1" copy is closed by help_al_out1 and the
    /// other copy by help_al_out.
    /// </summary>
    public void help_Alambic()
    {
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_out");
        if (amount_picked == 0)
        {
            GameObject.Find("help_Alambic1").GetComponent<Animation>().Play("help_al_in");
        }
        else
        {
            GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_in");
        }
    }
    /// <summary>
    /// Uses the same amount_picked test as help_CO2. The "1" copy is closed by help_solvant_out1
    /// and the other copy by help_solvant_out.
    /// </summary>
    public void help_solvant()
    {
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_out");
        if (amount_picked == 0)
        {
            GameObject.Find("help_solvant1").GetComponent<Animation>().Play("help_solv_in");
        }
        else
        {
            GameObject.Find("help_solvant").GetComponent<Animation>().Play("help_solv_in");
        }
    }
    /// Les fonctions si dessus permettent de lancer les animatons qui ont pour but de placer une animation dans le cadre,
    /// il y a un système pour savoir dans quel menu se trouve l'utilisateur.


    public void _anim_menu()
    {
        // Performs the full return to the main menu. It hides the four amount buttons, the four
        // temperature buttons and the result panel, and it brings the main panel back in.
        GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("Panel res").GetComponent<Animation>().Play("res_out");
        GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        // Only the help panel of the method in use is closed. When extraction_method == 0, none is touched.
        if (extraction_method == 1)
        {
            GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_out");
        }
        else if (extraction_method == 2)
        {
            GameObject.Find("help_solvant").GetComponent<Animation>().Play("pp_out");
        }
        else if (extraction_method == 3)
        {
            GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_out");
        }
        // Resetting amount to 0 means the next distillation click plays only its own "b1_in",
        // without first clearing the other buttons. Resetting extraction_method to 0 means a later
        // failed res run opens no help panel until a method panel is opened again. termosta is
        // left unchanged.
        amount_picked = 0;
        amount = 0;
        extraction_method = 0;
    }
    /// <summary>
    /// These variants reset only amount_picked. amount and extraction_method keep their values, so the next amount click still
    /// clears all four buttons first.
    /// </summary>
    public void _anim_menu1()
    {
        GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        // Each variant closes a different panel: _anim_menu1 closes the classic flower panel,
        // _anim_menu2 the solvent one, _anim_menu3 the CO2 one and _anim_menu4 Panel1. None of
        // them closes Panel res.
        GameObject.Find("Panel Fleur classique").GetComponent<Animation>().Play("dc_out");
        amount_picked = 0;
    }
    /// <summary>
    /// Same as _anim_menu1, but it closes "Panel Fleur Par Solvant" with "dps_out".
    /// </summary>
    public void _anim_menu2()
    {
        GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Panel Fleur Par Solvant").GetComponent<Animation>().Play("dps_out");
        amount_picked = 0;
    }
    /// <summary>
    /// Same as _anim_menu1, but it closes "Panel Fleur CO2" with "CO2_out".
    /// </summary>
    public void _anim_menu3()
    {
        GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Panel Fleur CO2").GetComponent<Animation>().Play("CO2_out");
        amount_picked = 0;
    }
    /// <summary>
    /// Same as _anim_menu1, but it closes Panel1 with "p1_out", for the case where the player
    /// leaves from the amount and temperature screen.
    /// </summary>
    public void _anim_menu4()
    {
        GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_out");
        amount_picked = 0;
    }
    // les fonctions précédentes permettent de faire disparaitre les animations précedentes et de transiter vers le menu principal
    // seul les fonctions apres le menu principal ne peuvent etre cumulé avec la fonctrion show principal Panel
    public void _anim_panel()
    {
            // Unlike _anim_panel1 and _anim_panel2, this method also hides all eight amount and
            // temperature buttons before it opens the classic flower panel.
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_out");
            GameObject.Find("Panel Fleur classique").GetComponent<Animation>().Play("dc_in");
            extraction_method = 1; //  il va servir pour le fonction _animmenu le extraction_method determine les clicks de l'utilisateur 
    }
    public void _anim_panel1()
    {
        // Swaps the main panel for the solvent flower panel. It records 2 so that _anim_menu and
        // the res failure branch know which help panel to use.
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_out");
        GameObject.Find("Panel Fleur Par Solvant").GetComponent<Animation>().Play("dps_in");
        extraction_method = 2;
    }
    public void _anim_panel2()
    {
        // Swaps the main panel for the CO2 flower panel and records 3 in extraction_method.
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_out");
        GameObject.Find("Panel Fleur CO2").GetComponent<Animation>().Play("CO2_in");
        extraction_method = 3;
    }
    // les fonctions en dessous lancent les animations du panel 4 en spécifiant la plante. 
    public void _anim_panel_lavande()
    {
        // The factors by flower method are: classic lavande 0.01, baie 0.05, rose 0.0002 and orang
        // 0.001; solvent rose 0.001, tube 0.0005 and orang 0.0012; CO2 jasmin 0.02 and baie 0.06.
        // The same flower name can therefore yield differently by method. For example, (10 + 100)
        // litres of rose gives 0.022 L in the classic method and 0.11 L with solvent.
        yield_factor = 0.01f;  /// la variable yield_factor découpe l'animation, via les fonctions res qui permettent de renvoyer les bonnes infos a l'user en fin de distillation
        // Every flower method closes its own method panel and opens Panel1, where the amount and
        // temperature are picked. None of them touches extraction_method, which keeps the value
        // set by the _anim_panel call before it.
        GameObject.Find("Panel Fleur classique").GetComponent<Animation>().Play("dc_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    public void _anim_panel_baie()
    {
        yield_factor = 0.05f;
        GameObject.Find("Panel Fleur classique").GetComponent<Animation>().Play("dc_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    public void _anim_panel_rose()
    {
        yield_factor = 0.0002f;
        GameObject.Find("Panel Fleur classique").GetComponent<Animation>().Play("dc_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    public void _anim_panel_orang()
    {
        yield_factor = 0.001f;
        GameObject.Find("Panel Fleur classique").GetComponent<Animation>().Play("dc_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    /// <summary>
    /// The solvent flower methods close "Panel Fleur Par Solvant" with "dps_out" instead of the
    /// classic panel. Otherwise they follow the same pattern.
    /// </summary>
    public void _anim_panel2_rose()
    {
        yield_factor = 0.001f;
        GameObject.Find("Panel Fleur Par Solvant").GetComponent<Animation>().Play("dps_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    public void _anim_panel2_tube()
    {
        yield_factor = 0.0005f;
        GameObject.Find("Panel Fleur Par Solvant").GetComponent<Animation>().Play("dps_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    public void _anim_panel2_orang()
    {
        yield_factor = 0.0012f;
        GameObject.Find("Panel Fleur Par Solvant").GetComponent<Animation>().Play("dps_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    /// <summary>
    /// The CO2 flower methods close "Panel Fleur CO2" with "CO2_out" before they open Panel1.
    /// </summary>
    public void _anim_panel3_jasmin()
    {
        yield_factor = 0.02f;
        GameObject.Find("Panel Fleur CO2").GetComponent<Animation>().Play("CO2_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    public void _anim_panel3_baie()
    {
        yield_factor = 0.06f;
        GameObject.Find("Panel Fleur CO2").GetComponent<Animation>().Play("CO2_out");
        GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_in");
    }
    //les fonctions apres lancent les animations les plus simples ayant pour but de définire les variables du panel 4
    // et de faire sortir le menu correspondant au panel. (dans le .anim la fonction distillation-panel-4 est lancée a la fin de
    //l'animmation)

    public void _anim_credit()
    {
        // Swaps the main panel for the credits panel. It changes no field, so the choices made so
        // far are kept.
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_out");
        GameObject.Find("Panel credit").GetComponent<Animation>().Play("pc_in");
    }
    public void _anim_out_credit()
    {
        // Reverses _anim_credit. The credits panel leaves with the "pp_out" clip rather than a
        // credits-specific one.
        GameObject.Find("Principal panel").GetComponent<Animation>().Play("pp_in");
        GameObject.Find("Panel credit").GetComponent<Animation>().Play("pp_out");
    }

    public void distillation1()
    {
        // The disti sprite index follows the amount buttons in order: 0 for 10, 1 for 20, 2 for
        // 100 and 3 for 1000.
        GameObject.Find("disti").GetComponent<disti>().sprt_id = 0; //on définit l'appel du sprite pour le .cs de la distillation
        // When amount is 0, no amount button is lit yet, so only this button plays "b1_in".
        // Otherwise all four play "p1_out" first, which removes the previous highlight, and then
        // this one plays "b1_in". The float test against 0 is exact, because amount only ever
        // holds 0 or whole numbers.
        if (amount == 0)
        {
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("b1_in");
        }
        else
        {
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("b1_in");
        }
        // Setting amount_picked here is what makes the res methods able to show a result.
        amount = 10;
        amount_picked = 1;
    }
    public void distillation2()
    {
        // Same as distillation1 with sprite index 1 and amount 20. A second click on an already
        // lit button takes the else branch and replays its "b1_in".
        GameObject.Find("disti").GetComponent<disti>().sprt_id = 1;
        if (amount == 0)
        {
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("b1_in");
        }
        else
        {
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("b1_in");
        }
        amount = 20;
        amount_picked = 1;
    }
    public void distillation3()
    {
        // Same as distillation1 with sprite index 2 and amount 100. amount_picked is set before
        // amount here, but nothing runs between the two assignments, so the order has no effect.
        GameObject.Find("disti").GetComponent<disti>().sprt_id = 2;
        if (amount == 0)
        {
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("b1_in");
        }
        else
        {
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("b1_in");
        }
        amount_picked = 1;
        amount = 100;
    }
    public void distillation4()
    {
        // Same as distillation1 with sprite index 3 and amount 1000.
        GameObject.Find("disti").GetComponent<disti>().sprt_id = 3;
        if (amount == 0)
        {
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("b1_in");
        }
        else
        {
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("b1_in");
        }
        amount = 1000;
        amount_picked = 1;
    }
    // Les fonctions ci dessus renvoient les variables pour la fonction distillation se trouvant dans el fichier discal

    public void res1() /// a partir de la on definit les resultats afficher en fin de distillation.
    {
        // Without an amount picked (amount_picked == 0) the call is ignored and no result panel opens.
        if (amount_picked == 1) // le amount_picked est lié a la fin de l'animation
        {
            // On success and on failure alike, this shows the result panel and hides Panel1 and
            // all eight amount and temperature buttons. amount_picked stays 1 afterwards, so a
            // second call replays the result.
            GameObject.Find("Panel res").GetComponent<Animation>().Play("res_in");
            GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            // Worked example: with amount = 10, added_amount = 100 and lavender yield_factor = 0.01, the result is (10 + 100)
            // * 0.01 = 1.1 L. With rose yield_factor = 0.0002 it is 0.022 L. The float is printed with
            // ToString, so the decimal separator follows the current culture.
            added_amount = 100;
            // Only exactly 100 counts as success: 0, 90 and 110 all lead to the failure text. For
            // example, if the player clicks termos2 (90) and then res1, the else branch runs even
            // with a valid amount and flower.
            if (termosta == 100)
                Text_final.GetComponent<Text>().text = "Bravo, tu as réussi a faire " + ((amount + added_amount) * yield_factor).ToString() + "L de parfum";
            else
            {
                Text_final.GetComponent<Text>().text = "AIE, la température choisie ne convient pas. \nLa température nécessaire pour ce type de fleur est de 100°.";
                // When extraction_method is 0, the failure text is shown without a help panel.
                if (extraction_method == 1)
                {
                    GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_in");
                }
                else if (extraction_method == 2)
                {
                    GameObject.Find("help_solvant").GetComponent<Animation>().Play("help_solv_in");
                }
                else if (extraction_method == 3)
                {
                    GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_in");
                }
            }
        }

    }
    /// <summary>
    /// Identical to res1 except that added_amount is 1000, the same as res4. It uses the same
    /// temperature test and the same failure handling.
    /// </summary>
    public void res2()
    {
        if (amount_picked == 1)
        {
            GameObject.Find("Panel res").GetComponent<Animation>().Play("res_in");
            GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            // Worked example: with amount = 1000, added_amount = 1000 and CO2 berry yield_factor = 0.06, the result is 2000 *
            // 0.06 = 120 L.
            added_amount = 1000;
            // With amount = 10 and classic lavande 0.01, this gives (10 + 1000) * 0.01 = 10.1 L.
            // res1 gives 1.1 L for the same picks.
            if (termosta == 100)
                Text_final.GetComponent<Text>().text = "Bravo, tu as réussi a faire " + ((amount + added_amount) * yield_factor).ToString() + "L de parfum";
            else
            {
                Text_final.GetComponent<Text>().text = "AIE, la température choisie ne convient pas. \nLa température nécessaire pour ce type de fleur est de 100°.";
                if (extraction_method == 1)
                {
                    GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_in");
                }
                else if (extraction_method == 2)
                {
                    GameObject.Find("help_solvant").GetComponent<Animation>().Play("help_solv_in");
                }
                else if (extraction_method == 3)
                {
                    GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_in");
                }
            }
        }

    }
    /// <summary>
    /// Identical to res1 except that added_amount is 20, the smallest of the four res methods.
    /// </summary>
    public void res3()
    {
        if (amount_picked == 1)
        {
            GameObject.Find("Panel res").GetComponent<Animation>().Play("res_in");
            GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            // Worked example: with amount = 20, added_amount = 20 and solvent tube yield_factor = 0.0005, the result is 40 *
            // 0.0005 = 0.02 L.
            added_amount = 20;
            // With amount = 1000 and classic rose 0.0002, this gives (1000 + 20) * 0.0002 = 0.204
            // L.
            if (termosta == 100)
                Text_final.GetComponent<Text>().text = "Bravo, tu as réussi a faire " + ((amount + added_amount) * yield_factor).ToString() + "L de parfum";
            else
            {
                Text_final.GetComponent<Text>().text = "AIE, la température choisie ne convient pas. \nLa température nécessaire pour ce type de fleur est de 100°.";
                if (extraction_method == 1)
                {
                    GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_in");
                }
                else if (extraction_method == 2)
                {
                    GameObject.Find("help_solvant").GetComponent<Animation>().Play("help_solv_in");
                }
                else if (extraction_method == 3)
                {
                    GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_in");
                }
            }
        }

    }
    /// <summary>
    /// Identical to res2, including added_amount = 1000. The two methods differ only in formatting.
    /// </summary>
    public void res4()
    {
        if (amount_picked == 1)
        {
            GameObject.Find("Panel res").GetComponent<Animation>().Play("res_in");
            GameObject.Find("Panel1").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_10").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_1000").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_20").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            // Worked example: with amount = 100, added_amount = 1000 and orange yield_factor = 0.001, the result is 1100 *
            // 0.001 = 1.1 L.
            added_amount = 1000;
            if (termosta == 100)
                Text_final.GetComponent<Text>().text = "Bravo, tu as réussi a faire " + ((amount+added_amount)*yield_factor).ToString() +"L de parfum";
            else
            {
                Text_final.GetComponent<Text>().text = "AIE, la température choisie ne convient pas. \nLa température nécessaire pour ce type de fleur est de 100°.";
                if (extraction_method == 1)
                {
                    GameObject.Find("help_Alambic").GetComponent<Animation>().Play("help_al_in");
                }
                else if (extraction_method == 2)
                {
                    GameObject.Find("help_solvant").GetComponent<Animation>().Play("help_solv_in");
                }
                else if (extraction_method == 3)
                {
                    GameObject.Find("help_CO2").GetComponent<Animation>().Play("help_CO2_in");
                }
            }
        }
        
    }

    /// <summary>
    /// Temperature counterpart of the distillation methods. The termo sprite index is 0 for 0°, 3
    /// for 90°, 4 for 100° and 5 for 110°.
    /// </summary>
    public void termos1() // renvoi les variables du termostat dans le .cs du termostat
    {
        GameObject.Find("termo").GetComponent<termo>().sprt_id = 0;
        // The chosen button first plays "p1_in" so that it is on screen. Then, if termosta is
        // already 0, it only plays "b1_in"; otherwise all four buttons play "p1_out" and this one
        // plays "b1_in" again.
        GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_in");
        if (termosta == 0)
        {
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("b1_in");
        }
        else
        {
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("b1_in");
        }
        // A temperature of 0 always fails in the res methods, because they accept only 100.
        termosta = 0;
    }
    public void termos2()
    {
        // Because termosta starts at 100, a first click here takes the else branch. That branch
        // hides all four temperature buttons before it lights 90, and a res call then fails.
        GameObject.Find("termo").GetComponent<termo>().sprt_id = 3;
        GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_in");
        // When termosta is 0, the lit button is "Button_on_term_0", so hiding only that one is
        // enough. Any other earlier value hides all four instead.
        if (termosta == 0)
        {
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("b1_in");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        }
        else
        {
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("b1_in");
        }
        termosta = 90;
    }
    public void termos3()
    {
        // Choosing 100 is the only temperature that makes the res methods print the produced
        // litres.
        GameObject.Find("termo").GetComponent<termo>().sprt_id = 4;
        GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_in");
        if (termosta == 0)
        {
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("b1_in");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        }
        else
        {
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("b1_in");
        }
        termosta = 100;
    }
    public void termos4()
    {
        // Sets sprite index 5 and temperature 110 using the same lighting steps as termos2. A res
        // call then shows the failure text and the method's help panel.
        GameObject.Find("termo").GetComponent<termo>().sprt_id = 5;
        GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_in");
        if (termosta == 0)
        {
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("b1_in");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
        }
        else
        {
            GameObject.Find("Button_on_term_90").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_100").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_0").GetComponent<Animation>().Play("p1_out");
            GameObject.Find("Button_on_term_110").GetComponent<Animation>().Play("b1_in");
        }
        termosta = 110;
    }
}
