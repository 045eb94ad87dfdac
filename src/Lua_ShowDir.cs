/*
 * SLua binding for ShowDir's two static functions. Each returns the success flag and a string.
 * GetAll takes a DirectoryInfo object from Lua, and ShowAllFiles takes a path string. reg
 * registers MonoBehaviour as the parent type of ShowDir's table.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_ShowDir : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAll_s(IntPtr l) {
		try {
			System.IO.DirectoryInfo a1;
			checkType(l,1,out a1);
			System.String ret=ShowDir.GetAll(a1);
			pushValue(l,true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShowAllFiles_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String ret=ShowDir.ShowAllFiles(a1);
			pushValue(l,true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ShowDir");
        addMember(l,GetAll_s);
        addMember(l,ShowAllFiles_s);
		createTypeMetatable(l,null, typeof(ShowDir),typeof(UnityEngine.MonoBehaviour));
	}
}
