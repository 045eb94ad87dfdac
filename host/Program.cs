// The start: does Unity's part for the game's C# side, and no more. It points persistentDataPath at
// the folder it is given, creates the objects that the scene would hold, calls Start as Unity
// would, then Update and the frame's end for a few frames so that deferred work happens, and ends.
using System;
using System.IO;
using System.Reflection;
using cn.sharesdk.unity3d;
using UnityEngine;

public static class Program
{
    private const int Frames = 5;

    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project host -- <data folder holding lua/main.lua>");
            return 2;
        }
        Application.persistentDataPath = Path.GetFullPath(args[0]);
        GameObject main = new GameObject("MainStart");
        main.AddComponent<ShareSDK>();
        main.AddComponent<MainStart>();
        new GameObject("CRIWAREAtom").AddComponent<CriAtom>();
        new GameObject("CriLab").AddComponent<UILabel>();
        Send(main, "Start");
        for (int frame = 0; frame < Frames; frame++)
        {
            Send(main, "Update");
            MonoBehaviour.EndFrame();
        }
        return 0;
    }

    /// <summary>As in Unity, an exception in a lifecycle method is logged and the game goes on.</summary>
    private static void Send(GameObject go, string message)
    {
        try
        {
            go.SendMessage(message);
        }
        catch (TargetInvocationException e)
        {
            Debug.Log(message + ": " + e.InnerException.Message);
        }
    }
}
