using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;

/// <summary>
/// Shows an indexer, an interface return and raw Lua functions.
/// </summary>
[CustomLuaClass]
public class Custom : MonoBehaviour
{
    public interface IFoo
    {
    }

    private class Foo : IFoo
    {
    }

    private readonly Dictionary<string, int> items = new Dictionary<string, int>();

    public int this[string key]
    {
        get { return items[key]; }
        set { items[key] = value; }
    }

    public string getTypeName(Type type)
    {
        return type.FullName;
    }

    public IFoo getInterface()
    {
        return new Foo();
    }

    /// <summary>
    /// Answers the number of keys that the instance holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int instanceCustom(IntPtr l)
    {
        try
        {
            Custom self = (Custom)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.items.Count);
            return 2;
        }
        catch (Exception e)
        {
            return LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Answers all the arguments it was given, unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int staticCustom(IntPtr l)
    {
        int n = LuaDLL.lua_gettop(l);
        LuaObject.pushValue(l, true);
        for (int i = 1; i <= n; i++)
        {
            LuaDLL.lua_pushvalue(l, i);
        }
        return n + 1;
    }
}
