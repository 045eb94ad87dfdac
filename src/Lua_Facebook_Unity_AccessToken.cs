using System;

public class Lua_Facebook_Unity_AccessToken : SLua.LuaObject {
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "Facebook.Unity.AccessToken");
        // The last argument is false only for this member, whose getter reads the static property.
        // The members below pass true, and their getters read a receiver through checkSelf.
        SLua.LuaObject.addMember(l, "CurrentAccessToken", get_CurrentAccessToken, null, false);
        SLua.LuaObject.addMember(l, "TokenString", get_TokenString, null, true);
        SLua.LuaObject.addMember(l, "ExpirationTime", get_ExpirationTime, null, true);
        SLua.LuaObject.addMember(l, "Permissions", get_Permissions, null, true);
        SLua.LuaObject.addMember(l, "UserId", get_UserId, null, true);
        SLua.LuaObject.addMember(l, "LastRefresh", get_LastRefresh, null, true);
        // The null constructor registers the type without a Lua-side way to create tokens.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(Facebook.Unity.AccessToken));
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_CurrentAccessToken(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // The static property is read on each access, not cached, so Lua sees whatever value
            // it holds at that moment.
            SLua.LuaObject.pushValue(l, Facebook.Unity.AccessToken.CurrentAccessToken);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_TokenString(System.IntPtr l) {
        try {
            // If the receiver is not an AccessToken, this cast throws InvalidCastException and the
            // catch turns it into a Lua error instead of a result.
            Facebook.Unity.AccessToken self = (Facebook.Unity.AccessToken)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.TokenString);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_ExpirationTime(System.IntPtr l) {
        try {
            Facebook.Unity.AccessToken self = (Facebook.Unity.AccessToken)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ExpirationTime);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Permissions(System.IntPtr l) {
        try {
            Facebook.Unity.AccessToken self = (Facebook.Unity.AccessToken)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.Permissions);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_UserId(System.IntPtr l) {
        try {
            Facebook.Unity.AccessToken self = (Facebook.Unity.AccessToken)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.UserId);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_LastRefresh(System.IntPtr l) {
        try {
            Facebook.Unity.AccessToken self = (Facebook.Unity.AccessToken)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Like the other getters, this pushes two values, the true flag and the property, and
            // returns that count.
            SLua.LuaObject.pushValue(l, self.LastRefresh);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
}
