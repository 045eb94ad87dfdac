/*
 * Lets Lua construct TweenException objects from a message string. reg registers the constructor
 * and names Exception as the parent type.
 */
using System;
using Holoville.HOTween.Core;
using SLua;

public class Lua_Holoville_HOTween_Core_TweenException : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			TweenException o;
			string message;
			// The message is read from slot 2; this constructor leaves slot 1 unread.
			LuaObject.checkType(l, 2, out message);
			o = new TweenException(message);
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

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "Holoville.HOTween.Core.TweenException");
		LuaObject.createTypeMetatable(l, Lua_Holoville_HOTween_Core_TweenException.constructor, typeof(TweenException), typeof(Exception));
	}
}
