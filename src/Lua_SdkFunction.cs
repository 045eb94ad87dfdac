/*
 * SLua binding for SdkFunction's static calls. Each wrapper first reads how many arguments Lua
 * passed. It fills the required ones from fixed slots and reads an optional trailing one only when
 * enough arguments were passed, keeping the default otherwise. It then calls SdkFunction and
 * pushes only true, returning 1, since none of these calls gives a value. reg registers the six
 * wrappers on the SdkFunction type table.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_SdkFunction : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int onStart_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			// When a fourth argument is left out, onStart gets 1.
			System.Int32 a4=1;
			if(argc>=4) checkType(l,4,out a4);
			SdkFunction.onStart(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int onResume_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			System.Int32 a1=1;
			// Called with no arguments, onResume gets 1.
			if(argc>=1) checkType(l,1,out a1);
			SdkFunction.onResume(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int onStop_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			System.Int32 a1=1;
			if(argc>=1) checkType(l,1,out a1);
			SdkFunction.onStop(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setUser_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			System.String a1;
			checkType(l,1,out a1);
			// Only the first string is required, and the optional values are positional. For
			// example, setUser("42") calls SdkFunction.setUser("42", "", 1, 0, 0, 1).
			// MainStart.SetUserId makes a one-argument setUser call from C#.
			System.String a2="";
			if(argc>=2) checkType(l,2,out a2);
			System.Int32 a3=1;
			if(argc>=3) checkType(l,3,out a3);
			System.Int32 a4=0;
			if(argc>=4) checkType(l,4,out a4);
			System.Int32 a5=0;
			if(argc>=5) checkType(l,5,out a5);
			System.Int32 a6=1;
			if(argc>=6) checkType(l,6,out a6);
			SdkFunction.setUser(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setLevel_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2=1;
			// The level is required; the second value is 1 when left out.
			if(argc>=2) checkType(l,2,out a2);
			SdkFunction.setLevel(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setServer_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2=1;
			// The server string is required; the second value is 1 when left out.
			if(argc>=2) checkType(l,2,out a2);
			SdkFunction.setServer(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SdkFunction");
        addMember(l,onStart_s);
        addMember(l,onResume_s);
        addMember(l,onStop_s);
        addMember(l,setUser_s);
        addMember(l,setLevel_s);
        addMember(l,setServer_s);
		createTypeMetatable(l,null, typeof(SdkFunction));
	}
}
