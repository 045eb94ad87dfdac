/*
 * SLua binding that gives Lua four static string functions of Encrypt. Each wrapper reads its one
 * string argument from stack slot 1, calls the matching method, pushes true and then the result,
 * and returns 2 so Lua gets a success flag and the value. An exception is handed to error, whose
 * return value becomes the wrapper's. reg fills the Encrypt type table with the four wrappers
 * before creating its metatable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Encrypt : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int MD5Encrypt_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String ret=Encrypt.MD5Encrypt(a1);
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
	static public int SHA256Encrypt_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String ret=Encrypt.SHA256Encrypt(a1);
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
	static public int SHA256EncryptFb_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String ret=Encrypt.SHA256EncryptFb(a1);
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
	static public int Base64String_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String ret=Encrypt.Base64String(a1);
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
		getTypeTable(l,"Encrypt");
        addMember(l,MD5Encrypt_s);
        addMember(l,SHA256Encrypt_s);
        addMember(l,SHA256EncryptFb_s);
        addMember(l,Base64String_s);
		// Runs after every member is on the type table; null is passed as the constructor, so this
		// binding gives Lua no way to create an Encrypt.
		createTypeMetatable(l,null, typeof(Encrypt));
	}
}
