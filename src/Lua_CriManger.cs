/*
 * Forwards cue sheet, playback and volume calls from Lua to a CriManger component. Instance
 * wrappers take the component from stack index 1 through checkSelf and their arguments from index
 * 2 on, while AddACF_s is static and reads from index 1. Play is the only wrapper that hands a
 * result back, pushing the playback handle after the success flag; the rest push only the flag.
 * reg registers all eleven functions with MonoBehaviour as parent and no constructor, so Lua
 * cannot create instances itself.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;

[PreserveAttribute]
public class Lua_CriManger : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[PreserveAttribute]
	public static int InitCueSheet(IntPtr l)
	{
		int result;
		try
		{
			// A call without a CriManger at index 1, for example dot syntax instead of colon
			// syntax, fails here and is reported through LuaObject.error.
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			string cueSheetName;
			LuaObject.checkType(l, 2, out cueSheetName);
			// Only the true flag is returned, so one value goes back and failure shows up only
			// through the catch block.
			criManger.InitCueSheet(cueSheetName);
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
	public static int InitCueSheetBg(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			string cueSheetName;
			LuaObject.checkType(l, 2, out cueSheetName);
			// Same shape as InitCueSheet but forwarded to InitCueSheetBg; the sheet name is the
			// only argument.
			criManger.InitCueSheetBg(cueSheetName);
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
	public static int GetCueSheet(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			string cueSheetName;
			LuaObject.checkType(l, 2, out cueSheetName);
			criManger.GetCueSheet(cueSheetName);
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
	public static int DelCueSheet(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			string cueSheetName;
			LuaObject.checkType(l, 2, out cueSheetName);
			// Removal goes by name alone, with the name taken from index 2.
			criManger.DelCueSheet(cueSheetName);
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
	public static int Stop(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			// Stop, Pause and UnPause take no arguments beyond the component itself.
			criManger.Stop();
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
	public static int Pause(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			criManger.Pause();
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
	public static int UnPause(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			criManger.UnPause();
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
	public static int SetVolume(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			float volume;
			// The volume is read as a float and passed on unchanged; this wrapper enforces no
			// range.
			LuaObject.checkType(l, 2, out volume);
			criManger.SetVolume(volume);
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
	public static int Play(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			string cueName;
			LuaObject.checkType(l, 2, out cueName);
			// The handle from Play is pushed after the success flag, so this wrapper reports two
			// results where the others report one.
			CriAtomExPlayback value = criManger.Play(cueName);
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
	public static int SetSelectorLabel(IntPtr l)
	{
		int result;
		try
		{
			CriManger criManger = (CriManger)LuaObject.checkSelf(l);
			string selName;
			// The selector name comes from index 2 and the label from index 3, so their order must
			// match the argument order of the Lua call.
			LuaObject.checkType(l, 2, out selName);
			string selLabel;
			LuaObject.checkType(l, 3, out selLabel);
			criManger.SetSelectorLabel(selName, selLabel);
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
	public static int AddACF_s(IntPtr l)
	{
		int result;
		try
		{
			string acfName;
			// Static: no component is checked, so the ACF name is read from index 1.
			LuaObject.checkType(l, 1, out acfName);
			CriManger.AddACF(acfName);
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
		LuaObject.getTypeTable(l, "CriManger");
		LuaObject.addMember(l, Lua_CriManger.InitCueSheet);
		LuaObject.addMember(l, Lua_CriManger.InitCueSheetBg);
		LuaObject.addMember(l, Lua_CriManger.GetCueSheet);
		LuaObject.addMember(l, Lua_CriManger.DelCueSheet);
		LuaObject.addMember(l, Lua_CriManger.Stop);
		LuaObject.addMember(l, Lua_CriManger.Pause);
		LuaObject.addMember(l, Lua_CriManger.UnPause);
		LuaObject.addMember(l, Lua_CriManger.SetVolume);
		LuaObject.addMember(l, Lua_CriManger.Play);
		LuaObject.addMember(l, Lua_CriManger.SetSelectorLabel);
		LuaObject.addMember(l, Lua_CriManger.AddACF_s);
		LuaObject.createTypeMetatable(l, null, typeof(CriManger), typeof(MonoBehaviour));
	}

	public Lua_CriManger()
	{
	}
}
