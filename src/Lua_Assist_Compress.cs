/*
 * Binds the static zip helpers and the static over flag to Lua. Zip_s and Unzip_s forward stack
 * arguments to the wrapped calls, get_over and set_over back an over property, and reg must run to
 * put all of them in the type table before Lua can reach them.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_Assist_Compress : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int Zip_s(IntPtr l)
	{
		int result;
		try
		{
			string filename;
			LuaObject.checkType(l, 1, out filename);
			string path;
			LuaObject.checkType(l, 2, out path);
			Assist.Compress.Zip(filename, path);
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
	public static int Unzip_s(IntPtr l)
	{
		int result;
		try
		{
			// The overload is chosen by argument count: two arguments (file, dir) take the plain
			// path, three (file, dir, password) take the password path.
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2)
			{
				string filename;
				LuaObject.checkType(l, 1, out filename);
				string outPath;
				LuaObject.checkType(l, 2, out outPath);
				Assist.Compress.Unzip(filename, outPath);
				LuaObject.pushValue(l, true);
				result = 1;
			}
			else if (argc == 3)
			{
				string filename;
				LuaObject.checkType(l, 1, out filename);
				string path;
				LuaObject.checkType(l, 2, out path);
				string password;
				LuaObject.checkType(l, 3, out password);
				Assist.Compress.Unzip(filename, path, password);
				LuaObject.pushValue(l, true);
				result = 1;
			}
			else
			{
				// Any other count, such as one or four arguments, returns false plus a message as
				// two values instead of going through LuaObject.error.
				LuaObject.pushValue(l, false);
				LuaDLL.lua_pushstring(l, "No matched override function Unzip to call");
				result = 2;
			}
		}
		catch (Exception e)
		{
			result = LuaObject.error(l, e);
		}
		return result;
	}

	[PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_over(IntPtr l)
	{
		int result;
		try
		{
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, Assist.Compress.over);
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
	public static int set_over(IntPtr l)
	{
		int result;
		try
		{
			bool over;
			// The new value is read from index 2 because index 1 holds the table the property was
			// accessed through.
			LuaObject.checkType(l, 2, out over);
			Assist.Compress.over = over;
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
		LuaObject.getTypeTable(l, "Assist.Compress");
		LuaObject.addMember(l, Lua_Assist_Compress.Zip_s);
		LuaObject.addMember(l, Lua_Assist_Compress.Unzip_s);
		// The final false registers over as a static property, matching getter and setter that
		// touch the class field rather than an instance.
		LuaObject.addMember(l, "over", Lua_Assist_Compress.get_over, Lua_Assist_Compress.set_over, false);
		LuaObject.createTypeMetatable(l, null, typeof(Assist.Compress), typeof(MonoBehaviour));
	}

	public Lua_Assist_Compress()
	{
	}
}
