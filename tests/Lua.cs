using System;
using System.Collections.Generic;
using System.Text;
using SLua;

/// <summary>Runs Lua scripts through LuaSvr with the program's binders, from in-memory files.</summary>
public static class Lua
{
    public static LuaSvr Run(string main, params string[] modules)
    {
        Dictionary<string, string> files = new Dictionary<string, string> { { "main", main } };
        for (int i = 0; i + 1 < modules.Length; i += 2)
        {
            files[modules[i]] = modules[i + 1];
        }
        LuaSvr svr = new LuaSvr(name => files.ContainsKey(name) ? Encoding.UTF8.GetBytes(files[name]) : null);
        try
        {
            svr.start("main");
        }
        catch
        {
            svr.Dispose();
            throw;
        }
        return svr;
    }

    /// <summary>The value of a global left by the script.</summary>
    public static object Global(LuaSvr svr, string name)
    {
        KeraLua.Lua lua = svr.luaState.L;
        lua.GetGlobal(name);
        object o;
        LuaObject.checkType(lua.Handle, -1, out o);
        lua.Pop(1);
        return o;
    }
}
