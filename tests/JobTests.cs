/*
 * The tests build the scene from Program.BuildScene, press buttons by method name through
 * Program.Click, and then check three things: which clip each panel's Animation last played, what
 * Text_final holds, and which sprite each renderer shows. xUnit creates a new JobTests for every
 * test, so the constructor gives each test a fresh scene. Program.Click runs one frame after each
 * call, so sprites set in Update are already visible when a click returns. The scene lives in
 * GameObject's static list, which is why the tests cannot run in parallel and why some loops
 * rebuild the scene themselves.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// GameObject.Find is global, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// The text is compared exactly, including the newline and the degree sign, so several tests
    /// use "not Failure" to mean the result passed.
    /// </summary>
    const string Failure = "AIE, la température choisie ne convient pas. \nLa température nécessaire pour ce type de fleur est de 100°.";
    static readonly string[] AmountButtons = { "Button_on_10", "Button_on_20", "Button_on_100", "Button_on_1000" };
    /// <summary>
    /// These are the eight buttons that the method panel and the result both send out with
    /// "p1_out".
    /// </summary>
    static readonly string[] Buttons = AmountButtons.Concat(new[] { "Button_on_term_0", "Button_on_term_90", "Button_on_term_100", "Button_on_term_110" }).ToArray();
    static readonly string[] Results = { "res1", "res2", "res3", "res4" };
    static readonly string[] Methods = { "_anim_panel", "_anim_panel1", "_anim_panel2" };
    /// <summary>
    /// Each help panel is paired with its opening clip, so one check can tell which help opened.
    /// </summary>
    static readonly (string panel, string clip)[] HelpIn = { ("help_Alambic", "help_al_in"), ("help_solvant", "help_solv_in"), ("help_CO2", "help_CO2_in") };

    public JobTests()
    {
        // This makes every number the scene formats use "." as the decimal point, which expected
        // strings such as "1.1" need.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Program.BuildScene();
    }

    static void Click(params string[] buttons)
    {
        // A name that no component declares makes Program.Click return false, and the assertion
        // then fails with that name as its message.
        foreach (var button in buttons)
            Assert.True(Program.Click(button), button);
    }

    /// <summary>
    /// Animation keeps only the last clip played, so this is true only when the clip was the most
    /// recent one on that object.
    /// </summary>
    static bool Playing(string name, string clip) => GameObject.Find(name).GetComponent<Animation>().IsPlaying(clip);

    static string FinalText() => GameObject.Find("Text_final").GetComponent<Text>().text;

    static string Success(string litres) => "Bravo, tu as réussi a faire " + litres + "L de parfum";

    /// <summary>
    /// The result is null until something sets the sprite; "sprite N" means index N in the array
    /// built by Program.Sprites.
    /// </summary>
    static string Shown(string name) => GameObject.Find(name).GetComponent<SpriteRenderer>().sprite?.name;

    [Fact]
    public void ClassicStillWithLavenderAtHundredDegreesMakesPerfume()
    {
        Click("_anim_panel");
        Assert.All(Buttons, button => Assert.True(Playing(button, "p1_out"), button));
        Click("_anim_panel_lavande", "distillation1", "termos3", "res1");

        Assert.Equal(Success("1.1"), FinalText());
        // distillation1 shows index 0, and termos3 shows index 4 on the thermostat.
        Assert.Equal("sprite 0", Shown("disti"));
        Assert.Equal("sprite 4", Shown("termo"));
    }

    // Each method opens its flower panel, each flower closes it, opens Panel1 and sets the yield factor.
    [Theory]
    [InlineData("_anim_panel", "Panel Fleur classique", "dc", "_anim_panel_lavande", "11")]
    [InlineData("_anim_panel", "Panel Fleur classique", "dc", "_anim_panel_baie", "55")]
    [InlineData("_anim_panel", "Panel Fleur classique", "dc", "_anim_panel_rose", "0.22")]
    [InlineData("_anim_panel", "Panel Fleur classique", "dc", "_anim_panel_orang", "1.1")]
    [InlineData("_anim_panel1", "Panel Fleur Par Solvant", "dps", "_anim_panel2_rose", "1.1")]
    [InlineData("_anim_panel1", "Panel Fleur Par Solvant", "dps", "_anim_panel2_tube", "0.55")]
    [InlineData("_anim_panel1", "Panel Fleur Par Solvant", "dps", "_anim_panel2_orang", "1.32")]
    [InlineData("_anim_panel2", "Panel Fleur CO2", "CO2", "_anim_panel3_jasmin", "22")]
    [InlineData("_anim_panel2", "Panel Fleur CO2", "CO2", "_anim_panel3_baie", "66")]
    public void MethodAndFlowerSetTheYield(string method, string flowerPanel, string clip, string flower, string litres)
    {
        Click(method);
        Assert.True(Playing("Principal panel", "pp_out"));
        Assert.True(Playing(flowerPanel, clip + "_in"));

        Click(flower);
        Assert.True(Playing(flowerPanel, clip + "_out"));
        Assert.True(Playing("Panel1", "p1_in"));

        // The amount and result are fixed, so only the flower changes the litres: lavande gives 11
        // and baie gives 55.
        Click("distillation4", "res1");
        Assert.Equal(Success(litres), FinalText());
    }

    [Theory]
    [InlineData("distillation1", "Button_on_10", "sprite 0", "5.5")]
    [InlineData("distillation2", "Button_on_20", "sprite 1", "6")]
    [InlineData("distillation3", "Button_on_100", "sprite 2", "10")]
    [InlineData("distillation4", "Button_on_1000", "sprite 3", "55")]
    public void AmountPickShowsItsButtonAndSprite(string amount, string button, string sprite, string litres)
    {
        // With baie, the four amounts followed by res1 give 5.5, 6, 10 and 55 litres.
        Click("_anim_panel", "_anim_panel_baie", amount);
        Assert.True(Playing(button, "b1_in"));
        Assert.Equal(sprite, Shown("disti"));

        Click("res1");
        Assert.Equal(Success(litres), FinalText());
    }

    // Only 100° passes the result.
    [Theory]
    [InlineData("termos1", "Button_on_term_0", "sprite 0", false)]
    [InlineData("termos2", "Button_on_term_90", "sprite 3", false)]
    [InlineData("termos3", "Button_on_term_100", "sprite 4", true)]
    [InlineData("termos4", "Button_on_term_110", "sprite 5", false)]
    public void ThermostatShowsItsButtonAndSprite(string thermostat, string button, string sprite, bool passes)
    {
        Click(thermostat);
        Assert.True(Playing(button, "b1_in"));
        // The thermostat indexes skip: termos1 to termos4 show sprites 0, 3, 4 and 5.
        Assert.Equal(sprite, Shown("termo"));

        Click("distillation1", "res1");
        // No flower is picked here, so the test checks only whether the failure text appears.
        Assert.Equal(passes, FinalText() != Failure);
    }

    // Each res adds its own amount; the thermostat is left untouched.
    [Theory]
    [InlineData("res1", "55")]
    [InlineData("res2", "100")]
    [InlineData("res3", "51")]
    [InlineData("res4", "100")]
    public void ResultShowsTheLitres(string result, string litres)
    {
        // No thermostat is clicked here, yet each result still reports success: with baie and
        // distillation4, res1 to res4 give 55, 100, 51 and 100 litres.
        Click("_anim_panel", "_anim_panel_baie", "distillation4", result);

        Assert.Equal(Success(litres), FinalText());
        Assert.True(Playing("Panel res", "res_in"));
        Assert.True(Playing("Panel1", "p1_out"));
        Assert.All(Buttons, button => Assert.True(Playing(button, "p1_out"), button));
    }

    // Help opens the "1" copy from the main menu, the other once an amount is picked.
    [Theory]
    [InlineData("help_Alambic", "help_al_out", "help_al_in", "help_al_out")]
    [InlineData("help_solvant", "help_solvant_out", "help_solv_in", "pp_out")]
    [InlineData("help_CO2", "help_CO2_out", "help_CO2_in", "help_CO2_out")]
    public void HelpOpensTheCopyOfTheMenuInUse(string help, string close, string inClip, string outClip)
    {
        Click(help);
        Assert.True(Playing("Principal panel", "pp_out"));
        // From the main menu the help opens the copy whose name ends in "1", while the plain panel
        // stays closed.
        Assert.True(Playing(help + "1", inClip));
        Assert.False(Playing(help, inClip));

        // The close button for the copy is the close name with "1" added.
        Click(close + "1");
        Assert.True(Playing(help + "1", outClip));
        Assert.True(Playing("Principal panel", "pp_in"));

        // Once an amount is picked, the same help button opens the plain panel instead.
        Click("distillation1", help);
        Assert.True(Playing(help, inClip));

        Click(close);
        Assert.True(Playing(help, outClip));
        Assert.True(Playing("Panel1", "p1_in"));
    }

    // Every way back closes its panel and needs a new amount before a result.
    [Theory]
    [InlineData("_anim_menu", "Panel res", "res_out")]
    [InlineData("_anim_menu1", "Panel Fleur classique", "dc_out")]
    [InlineData("_anim_menu2", "Panel Fleur Par Solvant", "dps_out")]
    [InlineData("_anim_menu3", "Panel Fleur CO2", "CO2_out")]
    [InlineData("_anim_menu4", "Panel1", "p1_out")]
    public void MenuGoesBackAndForgetsTheAmount(string menu, string panel, string clip)
    {
        Click("_anim_panel", "_anim_panel_lavande", "distillation1", menu);
        Assert.True(Playing(panel, clip));
        Assert.True(Playing("Principal panel", "pp_in"));
        Assert.All(Buttons, button => Assert.True(Playing(button, "p1_out"), button));

        Click("res1");
        // Nothing has set Text_final yet, so null shows that res1 did nothing without an amount.
        Assert.Null(FinalText());

        Click("distillation1", "res1");
        Assert.True(Playing("Panel res", "res_in"));
    }

    [Fact]
    public void CreditsOpenAndClose()
    {
        Click("_anim_credit");
        Assert.True(Playing("Principal panel", "pp_out"));
        Assert.True(Playing("Panel credit", "pc_in"));

        Click("_anim_out_credit");
        Assert.True(Playing("Principal panel", "pp_in"));
        Assert.True(Playing("Panel credit", "pp_out"));
    }

    [Fact]
    public void SecondBehaviourPlaysThePanel2Clip()
    {
        // The qualified name limits Click to anim_behaviour2, because a bare "_anim_panel" would
        // reach anim_behaviour first.
        Click("anim_behaviour2._anim_panel");
        Assert.True(Playing("Panel2", "New Animation2"));
    }

    [Fact]
    public void CounterShowsItsSpriteOnTheNextFrame()
    {
        GameObject.Find("compteur").GetComponent<Compteur>().sprt_id = 2;
        // Setting sprt_id alone changes nothing until Update runs on the next frame.
        Assert.Null(Shown("compteur"));

        GameObject.RunFrame();
        Assert.Equal("sprite 2", Shown("compteur"));
    }

    [Fact]
    public void ResultWithoutAmountChangesNothing()
    {
        Click("_anim_panel", "_anim_panel_lavande");
        foreach (var result in Results)
        {
            Click(result);
            Assert.False(Playing("Panel res", "res_in"), result);
            Assert.Null(FinalText());
        }
    }

    [Theory]
    [InlineData("_anim_panel", "help_Alambic")]
    [InlineData("_anim_panel1", "help_solvant")]
    [InlineData("_anim_panel2", "help_CO2")]
    public void WrongTemperatureOpensTheHelpOfTheLastMethod(string method, string help)
    {
        foreach (var result in Results)
        {
            // The scene is rebuilt for every result, because each pass leaves a failed result and
            // an open help behind.
            Program.BuildScene();
            // For "_anim_panel1", for example, this clicks _anim_panel, _anim_panel2,
            // _anim_panel1, distillation1, termos2 and then the result.
            Click(Methods.Where(m => m != method).Append(method).Concat(new[] { "distillation1", "termos2", result }).ToArray());

            Assert.Equal(Failure, FinalText());
            // The help of the last method must play its opening clip, and the other two must not.
            Assert.All(HelpIn, h => Assert.Equal(h.panel == help, Playing(h.panel, h.clip)));
        }
    }

    [Fact]
    public void WrongTemperatureWithoutMethodOpensNoHelp()
    {
        foreach (var result in Results)
        {
            // The scene is not rebuilt between results here, so each pass picks the amount again
            // before the result.
            Click("distillation1", "termos4", result);

            Assert.Equal(Failure, FinalText());
            Assert.All(HelpIn, h => Assert.False(Playing(h.panel, h.clip), result));
        }
    }

    [Theory]
    [InlineData("distillation1", "Button_on_10")]
    [InlineData("distillation2", "Button_on_20")]
    [InlineData("distillation3", "Button_on_100")]
    [InlineData("distillation4", "Button_on_1000")]
    public void SecondAmountPickSendsAllFourOutFirst(string amount, string button)
    {
        Click(amount);
        // After a first pick none of the four has played "p1_out", so the test tells this apart
        // from the second pick.
        Assert.All(AmountButtons, b => Assert.False(Playing(b, "p1_out"), b));

        Click(amount);
        // The chosen button's "b1_in" replaces its "p1_out", so it alone plays "b1_in" at the end.
        Assert.All(AmountButtons, b => Assert.True(Playing(b, b == button ? "b1_in" : "p1_out"), b));
    }

    // The result after _anim_menu opens no help: the method is forgotten.
    [Theory]
    [InlineData("_anim_panel", "help_Alambic", "help_al_out")]
    [InlineData("_anim_panel1", "help_solvant", "pp_out")]
    [InlineData("_anim_panel2", "help_CO2", "help_CO2_out")]
    public void MainMenuClosesTheHelpOfTheMethodAndForgetsIt(string method, string help, string outClip)
    {
        Click(method, "distillation1", "termos2", "res1", "_anim_menu");
        Assert.True(Playing(help, outClip));

        Click("distillation1", "res1");
        // The failure comes back without clicking termos2 again, so the temperature survives
        // _anim_menu even though the help stays closed.
        Assert.Equal(Failure, FinalText());
        Assert.True(Playing(help, outClip));
    }

    [Fact]
    public void FlowerMenuKeepsTheMethod()
    {
        // _anim_menu1 comes between the method and the failing result, yet the Alambic help still
        // opens.
        Click("_anim_panel", "distillation1", "_anim_menu1", "distillation1", "termos2", "res1");
        Assert.True(Playing("help_Alambic", "help_al_in"));
    }

    [Fact]
    public void OutOfRangeIdLeavesTheLastSprite()
    {
        var distiller = GameObject.Find("disti").GetComponent<disti>();
        var thermostat = GameObject.Find("termo").GetComponent<termo>();
        var counter = GameObject.Find("compteur").GetComponent<Compteur>();
        var shown = new[] { "disti", "termo", "compteur" };
        distiller.sprt_id = thermostat.sprt_id = counter.sprt_id = 2;
        // This frame sets index 2 on all three renderers as the baseline.
        GameObject.RunFrame();

        // Length is one past the last index, so this tries the first id beyond the top of each
        // array.
        distiller.sprt_id = distiller.sprt_termo.Length;
        thermostat.sprt_id = thermostat.sprt_termo.Length;
        counter.sprt_id = counter.sprt_compteur.Length;
        GameObject.RunFrame();
        Assert.All(shown, name => Assert.Equal("sprite 2", Shown(name)));

        // -1 is the first id below the bottom; all three renderers must still show index 2.
        distiller.sprt_id = thermostat.sprt_id = counter.sprt_id = -1;
        GameObject.RunFrame();
        Assert.All(shown, name => Assert.Equal("sprite 2", Shown(name)));
    }
}
