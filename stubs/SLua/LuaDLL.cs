// Stand-in for SLua's LuaDLL: the few raw Lua calls that the bindings make, on KeraLua.
using System;
using KLua = KeraLua.Lua;

namespace SLua
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr l)
        {
            KLua lua;
            LuaState.of(l, out lua);
            return lua.GetTop();
        }

        public static void lua_pushstring(IntPtr l, string s)
        {
            LuaObject.pushValue(l, s);
        }

        public static void lua_pop(IntPtr l, int n)
        {
            KLua lua;
            LuaState.of(l, out lua);
            lua.Pop(n);
        }
    
        public static void lua_pushvalue(IntPtr l, int idx)
        {
            KLua lua;
            LuaState.of(l, out lua);
            lua.PushCopy(idx);
        }
    }
}
