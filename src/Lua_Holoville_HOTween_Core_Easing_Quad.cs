/*
 * Exposes the three static Quad easing functions to Lua through SLua. Each wrapper reads six
 * floats from Lua stack slots 1 to 6 and passes them unchanged, in order, to the matching Quad
 * method. It then pushes true followed by the float result. reg must run on a Lua state before
 * scripts can call these; inside it the type table is opened first and the metatable is built
 * last.
 */
using System;
using Holoville.HOTween.Core.Easing;
using SLua;

public class Lua_Holoville_HOTween_Core_Easing_Quad : LuaObject
{
	/// <summary>
	/// Marked as a callback invoked from native code. Being static, it has no self, so arguments
	/// start at slot 1 rather than 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int EaseIn_s(IntPtr l)
	{
		int result;
		try
		{
			float a;
			LuaObject.checkType(l, 1, out a);
			float b;
			LuaObject.checkType(l, 2, out b);
			float c;
			LuaObject.checkType(l, 3, out c);
			float d;
			LuaObject.checkType(l, 4, out d);
			float e;
			LuaObject.checkType(l, 5, out e);
			float f;
			LuaObject.checkType(l, 6, out f);
			float ret = Quad.EaseIn(a, b, c, d, e, f);
			// The leading true flags success, and the 2 assigned below counts it plus ret.
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (Exception e2)
		{
			// Exceptions from argument reading or from Quad are handed to LuaObject.error, whose
			// return value becomes the count, so none escape into native code.
			result = LuaObject.error(l, e2);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int EaseOut_s(IntPtr l)
	{
		int result;
		try
		{
			float a;
			LuaObject.checkType(l, 1, out a);
			float b;
			LuaObject.checkType(l, 2, out b);
			float c;
			LuaObject.checkType(l, 3, out c);
			float d;
			LuaObject.checkType(l, 4, out d);
			float e;
			LuaObject.checkType(l, 5, out e);
			float f;
			LuaObject.checkType(l, 6, out f);
			float ret = Quad.EaseOut(a, b, c, d, e, f);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (Exception e2)
		{
			result = LuaObject.error(l, e2);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int EaseInOut_s(IntPtr l)
	{
		int result;
		try
		{
			float a;
			LuaObject.checkType(l, 1, out a);
			float b;
			LuaObject.checkType(l, 2, out b);
			float c;
			LuaObject.checkType(l, 3, out c);
			float d;
			LuaObject.checkType(l, 4, out d);
			float e;
			LuaObject.checkType(l, 5, out e);
			float f;
			LuaObject.checkType(l, 6, out f);
			float ret = Quad.EaseInOut(a, b, c, d, e, f);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (Exception e2)
		{
			result = LuaObject.error(l, e2);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "Holoville.HOTween.Core.Easing.Quad");
		LuaObject.addMember(l, Lua_Holoville_HOTween_Core_Easing_Quad.EaseIn_s);
		LuaObject.addMember(l, Lua_Holoville_HOTween_Core_Easing_Quad.EaseOut_s);
		LuaObject.addMember(l, Lua_Holoville_HOTween_Core_Easing_Quad.EaseInOut_s);
		LuaObject.createTypeMetatable(l, null, typeof(Quad));
	}
}
