/*
 * Passes Lua tables to the static CSV helpers; both wrappers read one table from index 1 and push
 * only the success flag, so neither returns data to Lua.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_CsvHelper : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int SaveCSV_s(IntPtr l)
	{
		int result;
		try
		{
			LuaTable strs;
			LuaObject.checkType(l, 1, out strs);
			CsvHelper.SaveCSV(strs);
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
	public static int getTable_s(IntPtr l)
	{
		int result;
		try
		{
			LuaTable strs;
			LuaObject.checkType(l, 1, out strs);
			CsvHelper.getTable(strs);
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
		LuaObject.getTypeTable(l, "CsvHelper");
		LuaObject.addMember(l, Lua_CsvHelper.SaveCSV_s);
		LuaObject.addMember(l, Lua_CsvHelper.getTable_s);
		// No parent type and no constructor are given, so the table offers only the two static
		// functions.
		LuaObject.createTypeMetatable(l, null, typeof(CsvHelper));
	}

	public Lua_CsvHelper()
	{
	}
}
