/*
 * Wraps Sine.EaseIn, Sine.EaseOut and Sine.EaseInOut as functions Lua can call. Each reads its six
 * float arguments by position from slots 1 to 6, computes with Sine, and returns two values: true,
 * then the float. An exception at any step is routed to LuaObject.error. reg registers the three
 * wrappers under the full Sine type name.
 */
using System;
using Holoville.HOTween.Core.Easing;
using SLua;

public class Lua_Holoville_HOTween_Core_Easing_Sine : LuaObject
{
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
			float ret = Sine.EaseIn(a, b, c, d, e, f);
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
			float ret = Sine.EaseOut(a, b, c, d, e, f);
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

	/// <summary>
	/// EaseInOut_s differs from the other two only in calling Sine.EaseInOut.
	/// </summary>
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
			// Arguments reach Sine in slot order, so the Lua caller's first argument becomes a.
			float ret = Sine.EaseInOut(a, b, c, d, e, f);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, ret);
			result = 2;
		}
		catch (Exception e2)
		{
			// Catching here keeps a thrown exception from unwinding through the native Lua caller.
			result = LuaObject.error(l, e2);
		}
		return result;
	}

	/// <summary>
	/// Must be called on a Lua state before scripts use Sine's functions there.
	/// </summary>
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "Holoville.HOTween.Core.Easing.Sine");
		LuaObject.addMember(l, Lua_Holoville_HOTween_Core_Easing_Sine.EaseIn_s);
		LuaObject.addMember(l, Lua_Holoville_HOTween_Core_Easing_Sine.EaseOut_s);
		LuaObject.addMember(l, Lua_Holoville_HOTween_Core_Easing_Sine.EaseInOut_s);
		LuaObject.createTypeMetatable(l, null, typeof(Sine));
	}
}
