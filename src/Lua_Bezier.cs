/*
 * Lets Lua construct Bezier values from three points, sample them with GetPointAtTime and read or
 * write the control points p0, p1 and p2. Every wrapper pushes a leading true flag before its
 * results, so getters and GetPointAtTime report two values while setters report one; exceptions go
 * through LuaObject.error instead. reg registers the members together with the constructor, which
 * is what lets Lua create instances.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_Bezier : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			Bezier o;
			// Matching starts at index 2 because the type table sits at index 1 when the type is
			// called as a constructor; three Vector3 values select the only supported overload.
			if (LuaObject.matchType(l, 2, typeof(Vector3), typeof(Vector3), typeof(Vector3)))
			{
				Vector3 p0;
				LuaObject.checkType(l, 2, out p0);
				Vector3 p1;
				LuaObject.checkType(l, 3, out p1);
				Vector3 p2;
				LuaObject.checkType(l, 4, out p2);
				o = new Bezier(p0, p1, p2);
				LuaObject.pushValue(l, true);
				LuaObject.pushValue(l, o);
				result = 2;
			}
			else
			{
				// Any other argument shape returns false and a message rather than throwing.
				LuaObject.pushValue(l, false);
				LuaDLL.lua_pushstring(l, "No matched override function to call");
				result = 2;
			}
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int GetPointAtTime(IntPtr l)
	{
		int result;
		try
		{
			// checkSelf takes the instance from index 1, so the call must pass the curve first,
			// e.g. curve:GetPointAtTime(0.5), which puts 0.5 at index 2.
			Bezier bezier = (Bezier)LuaObject.checkSelf(l);
			float t;
			LuaObject.checkType(l, 2, out t);
			Vector3 pointAtTime = bezier.GetPointAtTime(t);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, pointAtTime);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int get_p0(IntPtr l)
	{
		int result;
		try
		{
			Bezier bezier = (Bezier)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, bezier.p0);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int set_p0(IntPtr l)
	{
		int result;
		try
		{
			Bezier bezier = (Bezier)LuaObject.checkSelf(l);
			Vector3 p;
			// Index 1 is the instance and index 2 the assigned point, the layout shared by all
			// three setters.
			LuaObject.checkType(l, 2, out p);
			bezier.p0 = p;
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
	public static int get_p1(IntPtr l)
	{
		int result;
		try
		{
			Bezier bezier = (Bezier)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, bezier.p1);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int set_p1(IntPtr l)
	{
		int result;
		try
		{
			Bezier bezier = (Bezier)LuaObject.checkSelf(l);
			Vector3 p;
			LuaObject.checkType(l, 2, out p);
			bezier.p1 = p;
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_p2(IntPtr l)
	{
		int result;
		try
		{
			Bezier bezier = (Bezier)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, bezier.p2);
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
	public static int set_p2(IntPtr l)
	{
		int result;
		try
		{
			Bezier bezier = (Bezier)LuaObject.checkSelf(l);
			Vector3 p;
			LuaObject.checkType(l, 2, out p);
			bezier.p2 = p;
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
		LuaObject.getTypeTable(l, "Bezier");
		LuaObject.addMember(l, Lua_Bezier.GetPointAtTime);
		// The trailing true registers p0, p1 and p2 as instance properties, each routed to its own
		// getter and setter pair.
		LuaObject.addMember(l, "p0", Lua_Bezier.get_p0, Lua_Bezier.set_p0, true);
		LuaObject.addMember(l, "p1", Lua_Bezier.get_p1, Lua_Bezier.set_p1, true);
		LuaObject.addMember(l, "p2", Lua_Bezier.get_p2, Lua_Bezier.set_p2, true);
		// Passing constructor here is what allows new Bezier instances from Lua; no parent type is
		// given.
		LuaObject.createTypeMetatable(l, Lua_Bezier.constructor, typeof(Bezier));
	}

	public Lua_Bezier()
	{
	}
}
