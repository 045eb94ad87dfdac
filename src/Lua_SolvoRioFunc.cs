/*
 * Exposes SolvoRioFunc's static SDK calls and its isInited field to Lua scripts through SLua. reg
 * opens the type table, adds each wrapper and the isInited property, then seals the table with a
 * constructor; it has to run on a Lua state before scripts can reach these names. Each wrapper
 * reads its arguments from the Lua stack by position, forwards them to the matching SolvoRioFunc
 * member, pushes true followed by any result, and returns how many values it pushed. Any exception
 * is turned into a Lua error result by error. The wrappers keep no state of their own.
 */
using System;
using SolvoRio;
using LuaInterface;
using SLua;

/// <summary>
/// SLua binding that exposes the static members of SolvoRioFunc to Lua under the type table
/// "SolvoRioFunc"; every entry point takes the Lua state pointer and returns the count of values it
/// pushed.
/// </summary>
public class Lua_SolvoRioFunc : LuaObject {

	/// <summary>
	/// Holds no state; all binding work happens in the static members, which SLua reaches through
	/// reg.
	/// </summary>
	public Lua_SolvoRioFunc() {
	}
	
	/// <summary>
	/// Backs the Lua-side creation set up at the end of reg and pushes two values: the success
	/// flag, then the new SolvoRioFunc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
            SolvoRioFunc o = new SolvoRioFunc();
			// The leading true marks success and the result follows it, which is why this returns
			// 2 rather than 1.
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			// error writes the failure result onto the Lua stack, and its return value becomes
			// this function's count. The exception is caught here so that it does not propagate
			// out of a callback invoked from native Lua code.
			return error(l, e);
		}
	}
	
	/// <summary>
	/// Takes a Lua function as argument 1 and hands it to SolvoRioFunc.OninitComplete. The login,
	/// pay, logout, quit-button and offline-login wrappers below follow the same pattern. Only the
	/// success flag is returned, so Lua learns nothing here about when, or whether, the callback is
	/// invoked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OninitComplete_s(IntPtr l) {
		try {
			LuaFunction func;
			checkType(l,1,out func);
			SolvoRioFunc.OninitComplete(func);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnLoginComplete_s(IntPtr l) {
		try {
			LuaFunction func;
			checkType(l,1,out func);
			SolvoRioFunc.OnLoginComplete(func);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPayComplete_s(IntPtr l) {
		try {
			LuaFunction func;
			checkType(l,1,out func);
			SolvoRioFunc.OnPayComplete(func);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnLogoutComplete_s(IntPtr l) {
		try {
			LuaFunction func;
			checkType(l,1,out func);
            SolvoRioFunc.OnLogoutComplete(func);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnQuitGameButtonComplete_s(IntPtr l) {
		try {
			LuaFunction func;
			checkType(l,1,out func);
            SolvoRioFunc.OnQuitGameButtonComplete(func);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnOfflineLoginComplete_s(IntPtr l) {
		try {
			LuaFunction func;
			checkType(l,1,out func);
            SolvoRioFunc.OnOfflineLoginComplete(func);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	/// <summary>
	/// Arguments are read by position: slot 1 is the game id string and slot 2 is the landscape
	/// flag. Only these two values are forwarded to SolvoRioFunc.InitGASDK.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitGASDK_s(IntPtr l) {
		try {
			string gameid;
			checkType(l,1,out gameid);
			bool isLandScape;
			checkType(l,2,out isLandScape);
			SolvoRioFunc.InitGASDK(gameid, isLandScape);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int EnableDebugGA_s(IntPtr l) {
		try {
            SolvoRioFunc.EnableDebugGA();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	/// <summary>
	/// Expects four positional arguments: the event type string, the event data string, a policy
	/// type that must be readable as an int, and the base-data collection flag. Swapping the order
	/// on the Lua side changes which value lands in which parameter, or fails the type read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnGAEvent_s(IntPtr l) {
		try {
			string eventType;
			checkType(l,1,out eventType);
			string eventData;
			checkType(l,2,out eventData);
			int policyType;
			checkType(l,3,out policyType);
			bool isCollectBaseData;
			checkType(l,4,out isCollectBaseData);
			SolvoRioFunc.OnGAEvent(eventType, eventData, policyType, isCollectBaseData);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Login_s(IntPtr l) {
		try {
			bool isAutologin;
			checkType(l,1,out isAutologin);
			SolvoRioFunc.Login(isAutologin);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	/// <summary>
	/// Query wrappers return two values on the stack: true, then the answer. HasUserCenter,
	/// HasSwitchUser, HasOfflineLogin, HasRealNameAuth, HasQuitDialog and GetUserInfo use the same
	/// shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int IsLogined_s(IntPtr l) {
		try {
			bool o = SolvoRioFunc.IsLogined();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetUserInfo_s(IntPtr l) {
		try {
			string o = SolvoRioFunc.GetUserInfo();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowToolBar_s(IntPtr l) {
		try {
            SolvoRioFunc.ShowToolBar();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HideToolBar_s(IntPtr l) {
		try {
            SolvoRioFunc.HideToolBar();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UserCenter_s(IntPtr l) {
		try {
            SolvoRioFunc.UserCenter();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HasUserCenter_s(IntPtr l) {
		try {
			bool o = SolvoRioFunc.HasUserCenter();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SwitchUser_s(IntPtr l) {
		try {
            SolvoRioFunc.SwitchUser();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HasSwitchUser_s(IntPtr l) {
		try {
			bool o = SolvoRioFunc.HasSwitchUser();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HasOfflineLogin_s(IntPtr l) {
		try {
			bool o = SolvoRioFunc.HasOfflineLogin();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OfflineLogin_s(IntPtr l) {
		try {
			SolvoRioFunc.OfflineLogin();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HasRealNameAuth_s(IntPtr l) {
		try {
			bool o = SolvoRioFunc.HasRealNameAuth();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RealNameAuth_s(IntPtr l) {
		try {
			SolvoRioFunc.RealNameAuth();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HasQuitDialog_s(IntPtr l) {
		try {
			bool o = SolvoRioFunc.HasQuitDialog();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int QuitGameBtn_s(IntPtr l) {
		try {
            SolvoRioFunc.QuitGameBtn();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	/// <summary>
	/// Getter for the static isInited field. Like the query wrappers, it pushes the success flag
	/// and then the current value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isInited(IntPtr l) {
		try {
			pushValue(l, true);
            pushValue(l, SolvoRioFunc.isInited);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isInited(IntPtr l) {
		try {
			bool v;
			// The new value is read from slot 2 because slot 1 holds the table the assignment was
			// made on.
			checkType(l,2,out v);
            SolvoRioFunc.isInited = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	
	/// <summary>
	/// Registers every wrapper under the SolvoRioFunc type table. It must run before Lua scripts
	/// use that name.
	/// </summary>
	static public void reg(IntPtr l) {
		// Pushes the table that the addMember calls below fill in. createTypeMetatable closes it,
		// so every addMember call must stay between these two calls.
		getTypeTable(l,"SolvoRioFunc");
		addMember(l,OninitComplete_s);
		addMember(l,OnLoginComplete_s);
		addMember(l,OnPayComplete_s);
		addMember(l,OnLogoutComplete_s);
		addMember(l,OnQuitGameButtonComplete_s);
		addMember(l,OnOfflineLoginComplete_s);
		addMember(l,InitGASDK_s);
		addMember(l,EnableDebugGA_s);
		addMember(l,OnGAEvent_s);
		addMember(l,Login_s);
		addMember(l,IsLogined_s);
		addMember(l,GetUserInfo_s);
		addMember(l,ShowToolBar_s);
		addMember(l,HideToolBar_s);
		addMember(l,UserCenter_s);
		addMember(l,HasUserCenter_s);
		addMember(l,SwitchUser_s);
		addMember(l,HasSwitchUser_s);
		addMember(l,HasOfflineLogin_s);
		addMember(l,OfflineLogin_s);
		addMember(l,HasRealNameAuth_s);
		addMember(l,RealNameAuth_s);
		addMember(l,HasQuitDialog_s);
		addMember(l,QuitGameBtn_s);
		// isInited is the only member exposed as a property, with both a getter and a setter. The
		// false argument registers it as static, matching the static field the accessors read and
		// write.
		addMember(l,"isInited",get_isInited,set_isInited,false);
		// Finishes the table and binds constructor as the Lua-side way to create a SolvoRioFunc.
		createTypeMetatable(l,constructor, typeof(SolvoRioFunc));
	}
}
