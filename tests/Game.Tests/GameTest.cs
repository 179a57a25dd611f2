using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in keeps one world, as the engine does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a first launch on the main menu, built by the example's scene builders,
/// and plays through the example's commands. What the game prints is kept in output.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter output = new StringWriter();

    static GameTest()
    {
        Scenes.Register();
    }

    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1f;
        Console.SetOut(output);
        Load(0);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected static void Load(int buildIndex)
    {
        SceneManager.LoadScene(buildIndex);
        Player.Frames(Player.settleFrames);
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands)
            Player.Run(command);
    }

    protected static GameObject Active(string name)
    {
        return Engine.Objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
    }

    protected static T Script<T>()
    {
        return Engine.Objects.Select(go => go.GetComponent<T>()).First(found => found != null);
    }

    /// <summary>The text of the object of that name, or of a button's label.</summary>
    protected static string Label(string name)
    {
        return Engine.Objects.First(go => go.name == name).GetComponentInChildren<Text>().text;
    }

    /// <summary>Taps the first active, interactable button whose name starts so and whose label is the text.</summary>
    protected static void TapLabel(string prefix, string text)
    {
        GameObject button = Engine.Objects.First(go => go.name.StartsWith(prefix) && go.activeInHierarchy
            && go.GetComponent<Button>() != null && go.GetComponent<Button>().interactable && go.GetComponentInChildren<Text>().text == text);
        Do("tap " + button.name);
    }

    /// <summary>Taps the tiles named Letter1..Letter14 that spell the word, in order.</summary>
    protected static void Spell(string word)
    {
        foreach (char letter in word)
            TapLabel("Letter", letter.ToString());
    }

    protected int Lines(string text)
    {
        return Regex.Matches(output.ToString(), "^" + Regex.Escape(text), RegexOptions.Multiline).Count;
    }
}
