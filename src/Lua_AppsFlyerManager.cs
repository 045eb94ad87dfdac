/*
 * Exposes two static event-sending calls of the wrapped manager to Lua through SLua; reg fills the
 * type table with both wrappers and builds its metatable with MonoBehaviour as parent and no
 * constructor, so Lua can call the functions but cannot create instances.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_AppsFlyerManager : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int SendCustomEvent_s(IntPtr l)
	{
		int result;
		// Static wrapper: arguments start at stack index 1 because there is no self, and on
		// success only the leading true flag is pushed, so one value is returned.
		try
		{
			string value;
			LuaObject.checkType(l, 1, out value);
			string name;
			LuaObject.checkType(l, 2, out name);
			AppsFlyerManager.SendCustomEvent(value, name);
			LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int SendCustomRichEvent_s(IntPtr l)
	{
		int result;
		try
		{
			string name;
			LuaObject.checkType(l, 1, out name);
			string[] key;
			LuaObject.checkArray<string>(l, 2, out key);
			string[] value;
			LuaObject.checkArray<string>(l, 3, out value);
			AppsFlyerManager.SendCustomRichEvent(name, key, value);
			LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[PreserveAttribute]
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "AppsFlyerManager");
		LuaObject.addMember(l, Lua_AppsFlyerManager.SendCustomEvent_s);
		LuaObject.addMember(l, Lua_AppsFlyerManager.SendCustomRichEvent_s);
		LuaObject.createTypeMetatable(l, null, typeof(AppsFlyerManager), typeof(MonoBehaviour));
	}

	public Lua_AppsFlyerManager()
	{
	}
}
