/*
 * Exposes MiniJSON's Deserialize and Serialize to Lua as two functions on the type table
 * "Facebook.MiniJSON.Json". Each callback reads argument 1 from the Lua stack, calls the matching
 * C# method, pushes true and then the result, and returns 2 so Lua receives both values. Any
 * exception goes to SLua.LuaObject.error instead.
 */
using System;

public class Lua_Facebook_MiniJSON_Json : SLua.LuaObject {
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "Facebook.MiniJSON.Json");
        SLua.LuaObject.addMember(l, Deserialize_s);
        SLua.LuaObject.addMember(l, Serialize_s);
        // A null constructor registers the type with no Lua-side way to build an instance, only
        // the two functions added above.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(Facebook.MiniJSON.Json));
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int Deserialize_s(System.IntPtr l) {
        try {
            System.String a1;
            // Argument 1 is read as a string here, while Serialize_s reads it as any object.
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Object o = Facebook.MiniJSON.Json.Deserialize(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int Serialize_s(System.IntPtr l) {
        try {
            System.Object a1;
            SLua.LuaObject.checkType<System.Object>(l, 1, out a1);
            System.String  o = Facebook.MiniJSON.Json.Serialize(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
}
