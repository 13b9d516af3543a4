using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

// Runs the Player on a scene with typed input, as the README's start command does, and gives
// what it printed.
public static class Play
{
    public static string Scene(string argScene, string argInput, params string[] argPrefs)
    {
        string[] args = new string[argPrefs.Length + 1];
        args[0] = argScene;
        argPrefs.CopyTo(args, 1);
        return Printed(() => Player.Run(args, new StringReader(argInput)));
    }

    // What argRun printed.
    public static string Printed(Action argRun)
    {
        TextWriter before = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            argRun();
        }
        finally
        {
            Console.SetOut(before);
        }
        return output.ToString();
    }

    public static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    // Runs frames until argDone holds, for at most 5 s.
    public static void RunUntil(Func<bool> argDone)
    {
        for (int i = 0; i < 500 && !argDone(); i++)
        {
            Runtime.Frame();
            Thread.Sleep(10);
        }
    }
}
