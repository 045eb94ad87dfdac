/*
 * SLua binding for ShareSDKFunc's static share calls, plus its static ssdk field as a Lua
 * property. Each share wrapper takes an integer in slot 1 and a Lua function in slot 2, then a
 * fixed number of strings. All of them are required, and each wrapper pushes only true. ssdk gets
 * a getter that pushes the field and a setter that stores the value from slot 2.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_ShareSDKFunc : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetConfigInfo_s(IntPtr l) {
		try {
			MainStart a1;
			// The MainStart comes from Lua as an object; MainStart.Start makes this same call with
			// itself from C#.
			checkType(l,1,out a1);
			ShareSDKFunc.SetConfigInfo(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareContent_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SLua.LuaFunction a2;
			// The LuaFunction is passed on to ShareSDKFunc as it is; whether and when it is called
			// is up to that class.
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			System.String a4;
			checkType(l,4,out a4);
			System.String a5;
			checkType(l,5,out a5);
			System.String a6;
			checkType(l,6,out a6);
			System.String a7;
			checkType(l,7,out a7);
			System.String a8;
			checkType(l,8,out a8);
			System.String a9;
			checkType(l,9,out a9);
			// Unlike SdkFunction's bindings, nothing here is optional: ShareContent needs all nine
			// arguments, seven of them strings.
			ShareSDKFunc.ShareContent(a1,a2,a3,a4,a5,a6,a7,a8,a9);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareImageUrl_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SLua.LuaFunction a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			ShareSDKFunc.ShareImageUrl(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareImagePath_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SLua.LuaFunction a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			ShareSDKFunc.ShareImagePath(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareScreenIamge_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SLua.LuaFunction a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			System.String a4;
			checkType(l,4,out a4);
			System.String a5;
			checkType(l,5,out a5);
			System.String a6;
			checkType(l,6,out a6);
			System.String a7;
			checkType(l,7,out a7);
			System.String a8;
			checkType(l,8,out a8);
			ShareSDKFunc.ShareScreenIamge(a1,a2,a3,a4,a5,a6,a7,a8);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareOnlyScreenIamge_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SLua.LuaFunction a2;
			checkType(l,2,out a2);
			ShareSDKFunc.ShareOnlyScreenIamge(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ssdk(IntPtr l) {
		try {
			// A getter pushes true and then the value and returns 2, the same success-plus-result
			// pair as the functions.
			pushValue(l,true);
			pushValue(l,ShareSDKFunc.ssdk);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ssdk(IntPtr l) {
		try {
			cn.sharesdk.unity3d.ShareSDK v;
			// The new value is read from slot 2 because slot 1 holds the type table the property
			// was set on.
			checkType(l,2,out v);
			ShareSDKFunc.ssdk=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ShareSDKFunc");
        addMember(l,SetConfigInfo_s);
        addMember(l,ShareContent_s);
        addMember(l,ShareImageUrl_s);
        addMember(l,ShareImagePath_s);
        addMember(l,ShareScreenIamge_s);
        addMember(l,ShareOnlyScreenIamge_s);
		// Registers ssdk as a property with a get and a set function; the final false marks it as
		// static rather than an instance member.
		addMember(l,"ssdk",get_ssdk,set_ssdk,false);
		createTypeMetatable(l,null, typeof(ShareSDKFunc));
	}
}
