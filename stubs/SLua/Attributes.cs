// Stand-in for SLua: the attributes and the function type that the bindings are written with.
using System;

namespace SLua
{
    /// <summary>A C# function called from Lua: it pushes true and its results, or false and a message.</summary>
    public delegate int LuaCSFunction(IntPtr l);

    /// <summary>Marks a class for SLua's binding generator.</summary>
    public class CustomLuaClassAttribute : Attribute
    {
    }

    /// <summary>Marks a class whose GetBindList() registers bindings; they run in ascending order.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;

        public LuaBinderAttribute(int order)
        {
            this.order = order;
        }
    }

    /// <summary>Marks a function that native code calls back (needed under AOT on device).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}

namespace LuaInterface
{
}
