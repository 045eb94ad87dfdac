using System;

public class Lua_Facebook_Unity_FacebookSdkVersion : SLua.LuaObject {
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "Facebook.Unity.FacebookSdkVersion");
        SLua.LuaObject.addMember(l, "Build", get_Build, null, false);
        // This binding passes a constructor callback, not null, so Lua can create instances of the
        // type.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Facebook.Unity.FacebookSdkVersion));
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            // The parameterless constructor is used, and any Lua arguments are not read.
            Facebook.Unity.FacebookSdkVersion o = new Facebook.Unity.FacebookSdkVersion();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Build(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // Build is read from the static member on each access, with no setter registered in
            // reg.
            SLua.LuaObject.pushValue(l,Facebook.Unity.FacebookSdkVersion.Build);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
}
