using System;
using System.IO;
using cn.sharesdk.unity3d;
using UnityEngine;

/// <summary>Does Unity's part as the host does: a data folder with lua/ scripts, the MainStart object, Start.</summary>
public sealed class Game : IDisposable
{
    public readonly string data = Directory.CreateTempSubdirectory().FullName;
    public readonly GameObject main = new GameObject("MainStart");
    public MainStart mainStart;

    /// <summary>files: name and text pairs, paths relative to the data folder.</summary>
    public Game(string mainLua, params string[] files)
    {
        Application.persistentDataPath = data;
        Write("lua/main.lua", mainLua);
        for (int i = 0; i + 1 < files.Length; i += 2)
        {
            Write(files[i], files[i + 1]);
        }
        main.AddComponent<ShareSDK>();
        mainStart = main.AddComponent<MainStart>();
    }

    public void Write(string path, string text)
    {
        string full = Path.Combine(data, path);
        Directory.CreateDirectory(Path.GetDirectoryName(full));
        File.WriteAllText(full, text);
    }

    public Game Start()
    {
        main.SendMessage("Start");
        return this;
    }

    public void Dispose()
    {
        mainStart.DestroyLuaSvr();
        main.SendMessage("Update");
        UnityEngine.Object.Destroy(main);
        Directory.Delete(data, true);
    }
}
