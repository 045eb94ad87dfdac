/*
 * Exposes HOTween's Sequence to Lua scripts through SLua. Each static method is a Lua C callback:
 * it reads its arguments from the Lua stack, unwraps the Sequence at slot 1 as self, calls the
 * matching Sequence method, and pushes true, followed by any return value. The int it returns is
 * the number of values pushed. Any exception is caught and passed to LuaObject.error. Lua can
 * reach these methods only after reg has built the type table and metatable that point to them.
 */
using System;
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

/// <summary>
/// Deriving from SLua.LuaObject lets the methods below call matchType, getTypeTable, addMember and
/// createTypeMetatable without qualifying them.
/// </summary>
public class Lua_Holoville_HOTween_Sequence : SLua.LuaObject {
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The argument count includes slot 1, which is never handed to Sequence, so argc 1
			// means a call with no arguments and argc 2 means one SequenceParms at slot 2.
			int argc = SLua.LuaDLL.lua_gettop(l);
			Holoville.HOTween.Sequence o;
			if(argc==1){
				o=new Holoville.HOTween.Sequence();
				// The leading true is the success flag that every binding here pushes before its
				// result, so a successful constructor returns two values: true and the new
				// Sequence.
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,o);
				return 2;
			}
			else if(argc==2){
				Holoville.HOTween.SequenceParms a1;
				SLua.LuaObject.checkType<Holoville.HOTween.SequenceParms>(l,2,out a1);
				o=new Holoville.HOTween.Sequence(a1);
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,o);
				return 2;
			}
			// Any other argument count raises a Lua error here, whereas the overloaded methods
			// below report a mismatch by returning false and a message.
			return SLua.LuaObject.error(l,"New object failed.");
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int AppendCallback(IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			// The overload is chosen by argument count alone, with self counted. For example, argc
			// 2 is self plus a plain TweenCallback, and argc 3 is self, a callback with
			// parameters, and the value at slot 3 read as its object array.
			if(argc==2){
				Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l,2,out a1);
				self.AppendCallback(a1);
				SLua.LuaObject.pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l,2,out a1);
				object[] a2;
				SLua.LuaObject.checkParams(l,3,out a2);
				self.AppendCallback(a1,a2);
				SLua.LuaObject.pushValue(l,true);
				return 1;
			}
			else{
				// The five-argument form takes a GameObject, a method name, a value and a
				// SendMessageOptions. The enum at slot 5 is read with checkEnum rather than
				// checkType.
				if(argc==5){
					Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
					UnityEngine.GameObject a1;
					SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a1);
					System.String a2;
					SLua.LuaObject.checkType(l,3,out a2);
					System.Object a3;
					SLua.LuaObject.checkType<System.Object>(l,4,out a3);
					UnityEngine.SendMessageOptions a4;
					SLua.LuaObject.checkEnum<UnityEngine.SendMessageOptions>(l,5,out a4);
					self.AppendCallback(a1,a2,a3,a4);
					SLua.LuaObject.pushValue(l,true);
					return 1;
				}
			}
			// When no count matches, the caller gets false plus a message instead of an error, so
			// Lua code must check the first return value.
			SLua.LuaObject.pushValue(l,false);
			SLua.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int InsertCallback(IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			// The layout matches AppendCallback with a float time inserted at slot 2, so each
			// overload needs one more argument: 3, 4 or 6 instead of 2, 3 or 5.
			if(argc==3){
				Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
				System.Single a1;
				SLua.LuaObject.checkType(l,2,out a1);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a2;
				SLua.LuaDelegation.checkDelegate(l,3,out a2);
				self.InsertCallback(a1,a2);
				SLua.LuaObject.pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
				System.Single a1;
				SLua.LuaObject.checkType(l,2,out a1);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a2;
				SLua.LuaDelegation.checkDelegate(l,3,out a2);
				object[] a3;
				SLua.LuaObject.checkParams(l,4,out a3);
				self.InsertCallback(a1,a2,a3);
				SLua.LuaObject.pushValue(l,true);
				return 1;
			}
			else{
				if(argc==6){
					Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
					System.Single a1;
					SLua.LuaObject.checkType(l,2,out a1);
					UnityEngine.GameObject a2;
					SLua.LuaObject.checkType<UnityEngine.GameObject>(l,3,out a2);
					System.String a3;
					SLua.LuaObject.checkType(l,4,out a3);
					System.Object a4;
					SLua.LuaObject.checkType<System.Object>(l,5,out a4);
					UnityEngine.SendMessageOptions a5;
					SLua.LuaObject.checkEnum<UnityEngine.SendMessageOptions>(l,6,out a5);
					self.InsertCallback(a1,a2,a3,a4,a5);
					SLua.LuaObject.pushValue(l,true);
					return 1;
				}
			}
			SLua.LuaObject.pushValue(l,false);
			SLua.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int AppendInterval(IntPtr l) {
		try {
			// There is only one overload, so the argument count is not checked and slot 2 is read
			// directly as the interval length.
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l,2,out a1);
			var ret=self.AppendInterval(a1);
			SLua.LuaObject.pushValue(l,true);
			// Whatever AppendInterval returns is pushed back to Lua after the success flag.
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int Append(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			Holoville.HOTween.IHOTweenComponent a1;
			// Slot 2 must convert to IHOTweenComponent, and a value that does not convert ends in
			// the catch block.
			SLua.LuaObject.checkType<Holoville.HOTween.IHOTweenComponent>(l,2,out a1);
			var ret=self.Append(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int PrependInterval(IntPtr l) {
		try {
			// Like AppendInterval, but the interval is placed at the start of the sequence.
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l,2,out a1);
			var ret=self.PrependInterval(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int Prepend(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			Holoville.HOTween.IHOTweenComponent a1;
			SLua.LuaObject.checkType<Holoville.HOTween.IHOTweenComponent>(l,2,out a1);
			var ret=self.Prepend(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int Insert(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			// The float position comes first, at slot 2, and the component follows at slot 3.
			SLua.LuaObject.checkType(l,2,out a1);
			Holoville.HOTween.IHOTweenComponent a2;
			SLua.LuaObject.checkType<Holoville.HOTween.IHOTweenComponent>(l,3,out a2);
			var ret=self.Insert(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			Holoville.HOTween.SequenceParms a1;
			// This binding offers no argument-free Clear, so a SequenceParms at slot 2 is always
			// read.
			SLua.LuaObject.checkType<Holoville.HOTween.SequenceParms>(l,2,out a1);
			self.Clear(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int Rewind(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			// Neither Rewind nor Restart reads any argument beyond self, and both push only the
			// success flag.
			self.Rewind();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int Restart(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			self.Restart();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int IsTweening(IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			// Unlike the callback bindings, this dispatch looks at the type of slot 2. The checks
			// run in this order, so a value that matches Int32 never reaches the String or Object
			// branch.
			if(matchType(l,argc,2,typeof(System.Int32))){
				Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l,2,out a1);
				var ret=self.IsTweening(a1);
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l,2,out a1);
				var ret=self.IsTweening(a1);
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Object))){
				Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
				System.Object a1;
				SLua.LuaObject.checkType<System.Object>(l,2,out a1);
				var ret=self.IsTweening(a1);
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,ret);
				return 2;
			}
			// A slot 2 value that matches none of the three types gives false and a message, the
			// same as the callback bindings.
			SLua.LuaObject.pushValue(l,false);
			SLua.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int IsLinkedTo(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			System.Object a1;
			// The candidate at slot 2 is read as a plain object, so any Lua value is accepted and
			// passed through to IsLinkedTo.
			SLua.LuaObject.checkType<System.Object>(l,2,out a1);
			var ret=self.IsLinkedTo(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetTweenTargets(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			// GetTweenTargets takes no argument, and its result is pushed as a single value after
			// the flag.
			var ret=self.GetTweenTargets();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetTweenersByTarget(IntPtr l) {
		try {
			Holoville.HOTween.Sequence self=(Holoville.HOTween.Sequence)SLua.LuaObject.checkSelf(l);
			System.Object a1;
			SLua.LuaObject.checkType<System.Object>(l,2,out a1);
			// The target at slot 2 is read as an object, and the tweeners found for it are pushed
			// back as one value.
			var ret=self.GetTweenersByTarget(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// Run during binding setup, this fills the Lua table for Holoville.HOTween.Sequence.
	/// getTypeTable opens the table, each addMember stores one callback under its method name, and
	/// createTypeMetatable closes it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Holoville.HOTween.Sequence");
		addMember(l,AppendCallback);
		addMember(l,InsertCallback);
		addMember(l,AppendInterval);
		addMember(l,Append);
		addMember(l,PrependInterval);
		addMember(l,Prepend);
		addMember(l,Insert);
		addMember(l,Clear);
		addMember(l,Rewind);
		addMember(l,Restart);
		addMember(l,IsTweening);
		addMember(l,IsLinkedTo);
		addMember(l,GetTweenTargets);
		addMember(l,GetTweenersByTarget);
		// The constructor becomes what runs when Lua creates a Sequence. ABSTweenComponent is
		// given as the parent type, linking this table to that type's binding.
		createTypeMetatable(l,constructor, typeof(Holoville.HOTween.Sequence),typeof(Holoville.HOTween.Core.ABSTweenComponent));
	}
}
