/*
 * Binds a Custom component to Lua: type-name lookup, an interface getter, string-keyed reads and
 * writes through getItem and setItem, and two extra functions taken directly from Custom. The
 * interface result is pushed tagged with its interface type rather than its concrete class. reg
 * adds everything to the type table with MonoBehaviour as parent and no constructor.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_Custom : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int getTypeName(IntPtr l)
	{
		int result;
		try
		{
			Custom custom = (Custom)LuaObject.checkSelf(l);
			Type type;
			// The Type to name is read from index 2, with the component at index 1.
			LuaObject.checkType(l, 2, out type);
			string typeName = custom.getTypeName(type);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, typeName);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int getInterface(IntPtr l)
	{
		int result;
		try
		{
			Custom custom = (Custom)LuaObject.checkSelf(l);
			Custom.IFoo foo = custom.getInterface();
			LuaObject.pushValue(l, true);
			LuaObject.pushInterface(l, foo, typeof(Custom.IFoo));
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int getItem(IntPtr l)
	{
		int result;
		try
		{
			Custom custom = (Custom)LuaObject.checkSelf(l);
			string key;
			LuaObject.checkType(l, 2, out key);
			// Reads custom[key] with a string key, so a missing key fails in the same way the
			// indexer does.
			int value = custom[key];
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int setItem(IntPtr l)
	{
		int result;
		try
		{
			Custom custom = (Custom)LuaObject.checkSelf(l);
			string key;
			LuaObject.checkType(l, 2, out key);
			int value;
			// The key comes from index 2 and the int from index 3; for example key "hp" with value
			// 5 performs custom["hp"] = 5.
			LuaObject.checkType(l, 3, out value);
			custom[key] = value;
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
		LuaObject.getTypeTable(l, "Custom");
		LuaObject.addMember(l, Lua_Custom.getTypeName);
		LuaObject.addMember(l, Lua_Custom.getInterface);
		LuaObject.addMember(l, Lua_Custom.getItem);
		LuaObject.addMember(l, Lua_Custom.setItem);
		// instanceCustom is registered with true as an instance function and staticCustom with
		// false as a static one; both are supplied by Custom itself rather than by wrappers in
		// this class.
		LuaObject.addMember(l, Custom.instanceCustom, true);
		LuaObject.addMember(l, Custom.staticCustom, false);
		LuaObject.createTypeMetatable(l, null, typeof(Custom), typeof(MonoBehaviour));
	}

	public Lua_Custom()
	{
	}
}
