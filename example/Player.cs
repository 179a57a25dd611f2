using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The host's part of a touch screen: turns typed commands into taps, drags and passing frames,
/// and prints what the screen shows.
/// </summary>
public static class Player
{
    /// <summary>Frames that pass after each command, so timers, Invoke and movement go on.</summary>
    public const int settleFrames = 3;

    /// <summary>Runs one typed command; false when the player quits.</summary>
    public static bool Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return true;
        float seconds = 0;
        bool timed = words.Length == 3 && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);
        if (words[0] == "quit")
            return false;
        else if (words[0] == "show" && words.Length == 1)
            Show();
        else if (words[0] == "tap" && words.Length == 2)
            Tap(words[1]);
        else if (words[0] == "swipe" && words.Length == 3 && (words[2] == "left" || words[2] == "right"))
            Swipe(words[1], words[2] == "right");
        else if (words[0] == "hold" && timed)
            Hold(words[1], seconds);
        else if (words[0] == "touch" && timed && (words[1] == "top" || words[1] == "bottom"))
            Touch(words[1] == "top", seconds);
        else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
            Wait(seconds);
        else
            Console.WriteLine("unknown command: " + line);
        Frames(settleFrames);
        return true;
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.Frame();
    }

    /// <summary>Lets that much game time pass (frames still pass while time is stopped).</summary>
    public static void Wait(float seconds)
    {
        Frames((int)Math.Ceiling(seconds / Engine.FrameStep));
    }

    /// <summary>Taps the active, interactable button of that name.</summary>
    public static void Tap(string name)
    {
        string why = "nothing happened: no button named " + name + " is on screen";
        foreach (GameObject go in Engine.Objects)
        {
            Button button = go.GetComponent<Button>();
            if (button == null || go.name != name || !go.activeInHierarchy)
                continue;
            if (!button.interactable)
            {
                why = "nothing happened: " + name + " can't be tapped now";
                continue;
            }
            EventSystem events = Find<EventSystem>();
            if (events != null)
                events.currentSelectedGameObject = go;
            button.onClick.Invoke();
            return;
        }
        Console.WriteLine(why);
    }

    /// <summary>Drags the pointer across the world object of that name over a few frames.</summary>
    public static void Swipe(string name, bool right)
    {
        GameObject target = null;
        foreach (GameObject go in Engine.Objects)
        {
            if (go.name == name && go.activeInHierarchy && go.GetComponent<BoxCollider2D>() != null)
                target = go;
        }
        Camera camera = Camera.main;
        if (target == null || camera == null)
        {
            Console.WriteLine("nothing happened: no block named " + name + " is on screen");
            return;
        }
        float unit = camera.orthographicSize * 2f / Screen.height;
        float x = Screen.width / 2f + (target.transform.position.x - camera.transform.position.x) / unit;
        float y = Screen.height / 2f + (target.transform.position.y - camera.transform.position.y) / unit;
        // A quick flick: holding the pointer in either half of the screen also scrolls the view.
        Drag(new Vector3(x, y, 0), new Vector3(x + (right ? 100f : -100f), y, 0));
    }

    /// <summary>Presses the pointer at one point, moves it to another and releases it there, a frame each.</summary>
    public static void Drag(Vector3 from, Vector3 to)
    {
        Engine.SetPointer(from, true);
        Engine.Frame();
        Engine.SetPointer(to, true);
        Engine.Frame();
        Engine.SetPointer(to, false);
        Engine.Frame();
    }

    /// <summary>Presses an on-screen button with press and release handlers and releases it after that long.</summary>
    public static void Hold(string name, float seconds)
    {
        foreach (var pair in Scenes.presses)
        {
            if (pair.Key.name == name && pair.Key.activeInHierarchy)
            {
                pair.Value.press();
                Wait(seconds);
                pair.Value.release();
                return;
            }
        }
        Console.WriteLine("nothing happened: no button to hold named " + name + " is on screen");
    }

    /// <summary>Holds the pointer in the top or bottom half of the screen, beside the pillar, for that long.</summary>
    public static void Touch(bool top, float seconds)
    {
        var at = new Vector3(60, top ? Screen.height - 200 : 200, 0);
        Engine.SetPointer(at, true);
        Wait(seconds);
        Engine.SetPointer(at, false);
        Engine.Frame();
    }

    /// <summary>Prints the active objects of the scene.</summary>
    public static void Show()
    {
        Console.WriteLine("-- screen --");
        foreach (GameObject go in Engine.Objects)
        {
            if (!go.activeInHierarchy)
                continue;
            Transform parent = go.transform.parent;
            Button button = go.GetComponent<Button>();
            Image image = go.GetComponent<Image>();
            Text text = go.GetComponent<Text>();
            if (button != null)
            {
                Text label = go.GetComponentInChildren<Text>();
                Console.WriteLine("button " + go.name + " \"" + (label == null ? "" : label.text) + "\" "
                    + (button.interactable ? "tappable " : "locked ") + Hex(image.color) + Sprite(image));
            }
            else if (text != null && (parent == null || parent.GetComponent<Button>() == null))
            {
                Console.WriteLine("text " + go.name + " \"" + text.text + "\" " + Hex(text.color));
            }
            else if (image != null)
            {
                Console.WriteLine("panel " + go.name + " " + Hex(image.color) + Sprite(image));
            }
            else if (go.GetComponent<BoxCollider2D>() != null)
            {
                TextMeshPro letter = go.GetComponentInChildren<TextMeshPro>();
                Console.WriteLine("block " + go.name + " \"" + letter.text + "\" " + Hex(letter.color) + " at " + Position(go));
            }
            else if (go.GetComponent<SpriteRenderer>() != null && parent == null)
            {
                Console.WriteLine("sprite " + go.name + " " + Hex(go.GetComponent<SpriteRenderer>().color) + " at " + Position(go));
            }
            else if (go.GetComponent<Camera>() != null)
            {
                Console.WriteLine("camera y " + go.transform.position.y.ToString("0.00", CultureInfo.InvariantCulture));
            }
        }
    }

    static T Find<T>()
    {
        foreach (GameObject go in Engine.Objects)
        {
            T found = go.GetComponent<T>();
            if (found != null)
                return found;
        }
        return default(T);
    }

    static string Sprite(Image image)
    {
        return image.sprite == null ? "" : " sprite " + image.sprite.name;
    }

    static string Position(GameObject go)
    {
        return "(" + go.transform.position.x.ToString("0.00", CultureInfo.InvariantCulture) + ", "
            + go.transform.position.y.ToString("0.00", CultureInfo.InvariantCulture) + ")";
    }

    static string Hex(Color color)
    {
        return "#" + Channel(color.r) + Channel(color.g) + Channel(color.b);
    }

    static string Channel(float value)
    {
        return ((int)Math.Round(value * 255)).ToString("X2");
    }
}
