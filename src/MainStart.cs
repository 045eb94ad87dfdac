/*
 * Starts the Lua runtime when the scene starts, loading each module from files under
 * persistentDataPath/lua, and holds static settings and helper calls for Lua. Start stores the
 * instance in mainStart and configures the share SDK with it. It then creates an LuaSvr with
 * loadLua as its loader and runs main. Restart and DestroyLuaSvr only raise flags. On the next
 * frame Update disposes the server and, for a restart, runs Start again, so the state is never
 * disposed inside a call it is running.
 */
using System.IO;
using UnityEngine;
using SLua;

/// <summary>
/// 启动入口: starts Lua with the scripts under persistentDataPath/lua, and holds the settings that
/// Lua puts here.
/// </summary>
public class MainStart : MonoBehaviour
{
    public static int versionA;
    public static int versionB;
    public static int runBitSize;
    public static int target;
    public static string appId;
    public static string appId1;
    public static string channel;
    public static string versionType;
    public static string k;
    public static bool IsFirstLogin;
    public static bool IsGiantReLogin;
    public static bool hasAddKey;
    public static MainStart mainStart;
    public string h;

    private LuaSvr luaSvr;
    // Set by Lua while its state runs; the state is closed at the next Update.
    private bool destroyLua;
    private bool restartLua;

    void Start()
    {
        mainStart = this;
        ShareSDKFunc.SetConfigInfo(this);
        luaSvr = new LuaSvr(loadLua);
        luaSvr.start("main");
    }

    void Update()
    {
        // Returns at once when there is no server or no request. With luaSvr null, a pending flag
        // stays set and does nothing.
        if (luaSvr == null || !destroyLua && !restartLua)
        {
            return;
        }
        luaSvr.Dispose();
        luaSvr = null;
        // Both flags are cleared before Start runs, so the new server is not disposed on the next
        // frame.
        destroyLua = false;
        if (restartLua)
        {
            restartLua = false;
            Start();
        }
    }

    public void Restart()
    {
        restartLua = true;
    }

    public void DestroyLuaSvr()
    {
        destroyLua = true;
    }

    public void EventFun(string a1, string a2)
    {
        AppsFlyerManager.SendCustomEvent(a1, a2);
    }

    public void GC()
    {
        System.GC.Collect();
    }

    public void ShowAllFile()
    {
        Debug.Log(ShowDir.ShowAllFiles(Application.persistentDataPath));
    }

    public void ClearAllFile()
    {
        DirectoryInfo dir = new DirectoryInfo(Application.persistentDataPath);
        // Deletes every file and, recursively, every subfolder under persistentDataPath, including
        // the lua folder that loadLua reads.
        foreach (FileInfo f in dir.GetFiles())
        {
            f.Delete();
        }
        foreach (DirectoryInfo d in dir.GetDirectories())
        {
            d.Delete(true);
        }
    }

    public static void SetUserId(string id)
    {
        SdkFunction.setUser(id);
    }

    /// <summary>
    /// The script of a module: the dots of its name are folders under persistentDataPath/lua.
    /// </summary>
    public static byte[] loadLua(string fn)
    {
        // For example, "ui.login" reads persistentDataPath/lua/ui/login.lua. A missing file gives
        // null from loadLuaFull.
        return loadLuaFull(Application.persistentDataPath + "/lua/" + fn.Replace('.', '/') + ".lua");
    }

    public static byte[] loadLuaFull(string fn)
    {
        return File.Exists(fn) ? File.ReadAllBytes(fn) : null;
    }

    public static void CopyFolder(string src, string dst)
    {
        Directory.CreateDirectory(dst);
        // Copies with overwrite, then recurses into each subfolder, so dst gets src's whole tree.
        // Files already in dst that src lacks are kept.
        foreach (string f in Directory.GetFiles(src))
        {
            File.Copy(f, Path.Combine(dst, Path.GetFileName(f)), true);
        }
        foreach (string d in Directory.GetDirectories(src))
        {
            CopyFolder(d, Path.Combine(dst, Path.GetFileName(d)));
        }
    }

    public static string UserMd5(string s)
    {
        return Encrypt.MD5Encrypt(s);
    }
}
