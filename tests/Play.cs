using System;
using System.IO;

// Runs the Player on a scene with typed input, as the README's start command does, and gives
// what it printed.
public static class Play
{
    public static string Scene(string argScene, string argInput, params string[] argPrefs)
    {
        TextWriter before = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            string[] args = new string[argPrefs.Length + 1];
            args[0] = argScene;
            argPrefs.CopyTo(args, 1);
            Player.Run(args, new StringReader(argInput));
        }
        finally
        {
            Console.SetOut(before);
        }
        return output.ToString();
    }
}
