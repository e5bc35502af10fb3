// The start: it does the engine's part for the scripts in src/. It builds the scene, turns each
// command-line argument into a button click and runs a frame after it.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    static readonly string[] animated =
    {
        "Principal panel", "Panel1", "Panel res", "Panel credit", "Panel Fleur classique",
        "Panel Fleur Par Solvant", "Panel Fleur CO2", "help_Alambic", "help_Alambic1", "help_solvant",
        "help_solvant1", "help_CO2", "help_CO21", "Button_on_10", "Button_on_20", "Button_on_100",
        "Button_on_1000", "Button_on_term_0", "Button_on_term_90", "Button_on_term_100",
        "Button_on_term_110", "Panel2",
    };

    public static void Main(string[] args)
    {
        BuildScene();
        foreach (var button in args)
        {
            if (!Click(button))
                Console.WriteLine("no button calls " + button + ", skipped");
        }
        Console.WriteLine("Text_final: " + GameObject.Find("Text_final").GetComponent<Text>().text);
        foreach (var shown in new[] { "disti", "termo", "compteur" })
            Console.WriteLine(shown + " shows " + (GameObject.Find(shown).GetComponent<SpriteRenderer>().sprite?.name ?? "nothing"));
    }

    /// <summary>Drops the last scene and builds the objects that the scripts find by name.</summary>
    public static void BuildScene()
    {
        GameObject.NewScene();
        foreach (var name in animated)
            new GameObject(name).AddComponent<Animation>();
        WithRenderer("disti").AddComponent<disti>().sprt_termo = Sprites(4);
        WithRenderer("termo").AddComponent<termo>().sprt_termo = Sprites(6);
        WithRenderer("compteur").AddComponent<Compteur>().sprt_compteur = Sprites(3);
        var text = new GameObject("Text_final");
        text.AddComponent<Text>();
        var canvas = new GameObject("Canvas");
        canvas.AddComponent<anim_behaviour>().Text_final = text;
        canvas.AddComponent<anim_behaviour2>();
    }

    /// <summary>
    /// Calls the public method of that name as a button's OnClick does, then runs a frame.
    /// "anim_behaviour2._anim_panel" names the component where both hold the method.
    /// Returns false when no button calls that name.
    /// </summary>
    public static bool Click(string button)
    {
        var canvas = GameObject.Find("Canvas");
        var split = button.LastIndexOf('.');
        var targets = new MonoBehaviour[] { canvas.GetComponent<anim_behaviour>(), canvas.GetComponent<anim_behaviour2>() }
            .Where(t => split < 0 || t.GetType().Name == button.Substring(0, split));
        foreach (var target in targets)
        {
            var method = target.GetType().GetMethod(button.Substring(split + 1), BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (method == null)
                continue;
            method.Invoke(target, null);
            GameObject.RunFrame();
            return true;
        }
        return false;
    }

    static GameObject WithRenderer(string name)
    {
        var gameObject = new GameObject(name);
        gameObject.AddComponent<SpriteRenderer>();
        return gameObject;
    }

    /// <summary>Blank placeholder sprites named by their index.</summary>
    static Sprite[] Sprites(int count) =>
        Enumerable.Range(0, count).Select(i => new Sprite { name = "sprite " + i }).ToArray();
}
