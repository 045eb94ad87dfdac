/*
 * Exposes TweenInfo to Lua as a constructor taking an ABSTweenComponent, plus six properties.
 * tween, isSequence and targets get a getter and a setter, while isPaused, isComplete and
 * isEnabled get only a getter. Each accessor fetches the TweenInfo from slot 1 through checkSelf
 * and reads any new value from slot 2. It pushes true as a success flag before any result.
 */
using System;
using System.Collections.Generic;
using Holoville.HOTween.Core;
using SLua;

public class Lua_Holoville_HOTween_Core_TweenInfo : LuaObject
{
	/// <summary>
	/// Slot 1 is not read. The tween comes from slot 2, and the new TweenInfo is pushed after true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo o;
			ABSTweenComponent tween;
			LuaObject.checkType<ABSTweenComponent>(l, 2, out tween);
			o = new TweenInfo(tween);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_tween(IntPtr l)
	{
		int result;
		try
		{
			// The cast throws InvalidCastException when self is some other type, and the catch
			// below turns that into the error path.
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, tweenInfo.tween);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Setters push only the success flag, hence a count of 1 rather than 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_tween(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			ABSTweenComponent tween;
			LuaObject.checkType<ABSTweenComponent>(l, 2, out tween);
			// The assignment happens only after both self and the value have passed their checks,
			// so a failed check leaves the field unchanged.
			tweenInfo.tween = tween;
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
	public static int get_isSequence(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, tweenInfo.isSequence);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isSequence(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			bool isSequence;
			LuaObject.checkType(l, 2, out isSequence);
			tweenInfo.isSequence = isSequence;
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
	public static int get_targets(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, tweenInfo.targets);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_targets(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			List<object> targets;
			// The whole list is replaced by the one read from slot 2.
			LuaObject.checkType<List<object>>(l, 2, out targets);
			tweenInfo.targets = targets;
			LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// isPaused has no setter, and reg passes null in its place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isPaused(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, tweenInfo.isPaused);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isComplete(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, tweenInfo.isComplete);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isEnabled(IntPtr l)
	{
		int result;
		try
		{
			TweenInfo tweenInfo = (TweenInfo)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, tweenInfo.isEnabled);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Must run on a Lua state before TweenInfo is used there. getTypeTable opens the table that
	/// the addMember calls fill and createTypeMetatable finishes, so that order is kept.
	/// </summary>
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "Holoville.HOTween.Core.TweenInfo");
		// Each addMember binds a Lua property name to its getter and setter, and the trailing true
		// is passed for all six.
		LuaObject.addMember(l, "tween", Lua_Holoville_HOTween_Core_TweenInfo.get_tween, Lua_Holoville_HOTween_Core_TweenInfo.set_tween, true);
		LuaObject.addMember(l, "isSequence", Lua_Holoville_HOTween_Core_TweenInfo.get_isSequence, Lua_Holoville_HOTween_Core_TweenInfo.set_isSequence, true);
		LuaObject.addMember(l, "targets", Lua_Holoville_HOTween_Core_TweenInfo.get_targets, Lua_Holoville_HOTween_Core_TweenInfo.set_targets, true);
		LuaObject.addMember(l, "isPaused", Lua_Holoville_HOTween_Core_TweenInfo.get_isPaused, null, true);
		LuaObject.addMember(l, "isComplete", Lua_Holoville_HOTween_Core_TweenInfo.get_isComplete, null, true);
		LuaObject.addMember(l, "isEnabled", Lua_Holoville_HOTween_Core_TweenInfo.get_isEnabled, null, true);
		// Unlike the easing bindings, this one supplies a constructor, so TweenInfo can be created
		// from Lua.
		LuaObject.createTypeMetatable(l, Lua_Holoville_HOTween_Core_TweenInfo.constructor, typeof(TweenInfo));
	}
}
