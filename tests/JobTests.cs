using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    public JobTests()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Program.BuildScene();
    }

    static void Click(params string[] buttons)
    {
        foreach (var button in buttons)
            Assert.True(Program.Click(button), button);
    }

    static string FinalText() => GameObject.Find("Text_final").GetComponent<Text>().text;

    static string Shown(string name) => GameObject.Find(name).GetComponent<SpriteRenderer>().sprite?.name;

    [Fact]
    public void ClassicStillWithLavenderAtHundredDegreesMakesPerfume()
    {
        Click("_anim_panel", "_anim_panel_lavande", "distillation1", "termos3", "res1");

        Assert.Equal("Bravo, tu as réussi a faire 1.1L de parfum", FinalText());
        Assert.Equal("sprite 0", Shown("disti"));
        Assert.Equal("sprite 4", Shown("termo"));
    }
}
