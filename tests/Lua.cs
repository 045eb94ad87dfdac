using System;
using System.Text;
using SLua;

/// <summary>Runs a main script from memory through LuaSvr with the program's binders.</summary>
public static class Lua
{
    public static LuaSvr Run(string main)
    {
        LuaSvr svr = new LuaSvr(name => name == "main" ? Encoding.UTF8.GetBytes(main) : null);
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
