using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_MainStart : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Restart(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			self.Restart();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyLuaSvr(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			self.DestroyLuaSvr();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EventFun(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.EventFun(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GC(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			self.GC();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShowAllFile(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			self.ShowAllFile();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearAllFile(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			self.ClearAllFile();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetUserId_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			MainStart.SetUserId(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int loadLua_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Byte[] ret=MainStart.loadLua(a1);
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
	static public int loadLuaFull_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Byte[] ret=MainStart.loadLuaFull(a1);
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
	static public int CopyFolder_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			MainStart.CopyFolder(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UserMd5_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String ret=MainStart.UserMd5(a1);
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
	static public int get_versionA(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.versionA);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_versionA(IntPtr l) {
		try {
			int v;
			checkType(l,2,out v);
			MainStart.versionA=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_versionB(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.versionB);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_versionB(IntPtr l) {
		try {
			int v;
			checkType(l,2,out v);
			MainStart.versionB=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_runBitSize(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.runBitSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_runBitSize(IntPtr l) {
		try {
			int v;
			checkType(l,2,out v);
			MainStart.runBitSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_appId(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.appId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_appId(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			MainStart.appId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_appId1(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.appId1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_appId1(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			MainStart.appId1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_channel(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.channel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_channel(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			MainStart.channel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mainStart(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.mainStart);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mainStart(IntPtr l) {
		try {
			MainStart v;
			checkType(l,2,out v);
			MainStart.mainStart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsFirstLogin(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.IsFirstLogin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsFirstLogin(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			MainStart.IsFirstLogin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsGiantReLogin(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.IsGiantReLogin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsGiantReLogin(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			MainStart.IsGiantReLogin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_versionType(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.versionType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_versionType(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			MainStart.versionType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_target(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.target);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_target(IntPtr l) {
		try {
			int v;
			checkType(l,2,out v);
			MainStart.target=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hasAddKey(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.hasAddKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_hasAddKey(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			MainStart.hasAddKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_k(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,MainStart.k);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_k(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			MainStart.k=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_h(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.h);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_h(IntPtr l) {
		try {
			MainStart self=(MainStart)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.h=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"MainStart");
		addMember(l,Restart);
        addMember(l,DestroyLuaSvr);
        addMember(l,EventFun);
        addMember(l,GC);
        addMember(l,ShowAllFile);
        addMember(l,ClearAllFile);
        addMember(l,SetUserId_s);
        addMember(l,loadLua_s);
        addMember(l,loadLuaFull_s);
        addMember(l,CopyFolder_s);
        addMember(l,UserMd5_s);
		addMember(l,"versionA",get_versionA,set_versionA,false);
		addMember(l,"versionB",get_versionB,set_versionB,false);
		addMember(l,"runBitSize",get_runBitSize,set_runBitSize,false);
		addMember(l,"appId",get_appId,set_appId,false);
		addMember(l,"appId1",get_appId1,set_appId1,false);
		addMember(l,"channel",get_channel,set_channel,false);
		addMember(l,"mainStart",get_mainStart,set_mainStart,false);
		addMember(l,"IsFirstLogin",get_IsFirstLogin,set_IsFirstLogin,false);
		addMember(l,"IsGiantReLogin",get_IsGiantReLogin,set_IsGiantReLogin,false);
		addMember(l,"versionType",get_versionType,set_versionType,false);
		addMember(l,"target",get_target,set_target,false);
		addMember(l,"hasAddKey",get_hasAddKey,set_hasAddKey,false);
		addMember(l,"k",get_k,set_k,false);
        addMember(l, "h", get_h, set_h, true);
		createTypeMetatable(l,null, typeof(MainStart),typeof(UnityEngine.MonoBehaviour));
	}
}
