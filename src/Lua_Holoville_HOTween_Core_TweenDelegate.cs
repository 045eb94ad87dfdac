/*
 * Registers the TweenDelegate type with a Lua state, with no constructor and no members attached.
 */
using System;
using Holoville.HOTween.Core;
using SLua;

public class Lua_Holoville_HOTween_Core_TweenDelegate : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "Holoville.HOTween.Core.TweenDelegate");
		LuaObject.createTypeMetatable(l, null, typeof(TweenDelegate));
	}
}
