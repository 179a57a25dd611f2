using System;
using UnityEngine.SceneManagement;

/// <summary>
/// Does the engine's part for the game: registers the six scenes, loads scene 0, and plays from
/// commands typed one a line on standard input.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        Player.Frames(Player.settleFrames);
        Console.WriteLine("commands: show | tap NAME | swipe NAME left|right | hold NAME SECONDS | touch top|bottom SECONDS | wait SECONDS | quit");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected)
                Console.WriteLine("> " + line);
            if (!Player.Run(line))
                break;
        }
    }
}
