/*
 * Makes the clipboard helper available to Lua: a parameterless constructor creates instances, and
 * the static GetClipboardText_s returns the clipboard text as a second value after the success
 * flag.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_ClipboardManager : LuaObject
{
	[PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// Any arguments passed from Lua are ignored; the parameterless constructor is the only
			// one offered.
			ClipboardManager o = new ClipboardManager();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, o);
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
	public static int GetClipboardText_s(IntPtr l)
	{
		int result;
		try
		{
			// No self is read from the stack, so the text can be fetched without an instance.
			string clipboardText = ClipboardManager.GetClipboardText();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, clipboardText);
			result = 2;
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
		LuaObject.getTypeTable(l, "ClipboardManager");
		LuaObject.addMember(l, Lua_ClipboardManager.GetClipboardText_s);
		LuaObject.createTypeMetatable(l, Lua_ClipboardManager.constructor, typeof(ClipboardManager));
	}

	public Lua_ClipboardManager()
	{
	}
}
