/*
 * Exposes Spine.AnimationStateData to Lua through SLua: reg builds the type table, adds SetMix and
 * GetMix as methods and SkeletonData and DefaultMix as properties, then binds constructor for
 * creating instances. Each wrapper reads self and its arguments from the Lua stack, calls the
 * Spine object, pushes true followed by any result, and returns how many values it pushed. Any
 * exception is caught and handed to error.
 */
using UnityEngine;
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Spine_AnimationStateData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {

			// The SkeletonData argument is read from stack index 2, and the new object is pushed
			// after the success flag, so two values are returned.
			Spine.AnimationStateData o; Spine.SkeletonData a1; checkType<Spine.SkeletonData>(l, 2, out a1); o = new Spine.AnimationStateData(a1); pushValue(l, true); pushValue(l, o); return 2;

		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			// matchType starting at index 2 picks the overload from the Lua types of the arguments
			// after self: either two Animation objects and a float, or two strings and a float.
			if (matchType(l, argc, 2, typeof(Spine.Animation), typeof(Spine.Animation), typeof(float))) {
				Spine.AnimationStateData self = (Spine.AnimationStateData)checkSelf(l); Spine.Animation a1; checkType<Spine.Animation>(l, 2, out a1); Spine.Animation a2; checkType<Spine.Animation>(l, 3, out a2); float a3; checkType(l, 4, out a3); self.SetMix(a1,a2,a3); pushValue(l, true); return 1;
			}
			else if (matchType(l, argc, 2, typeof(string), typeof(string), typeof(float))) {
				Spine.AnimationStateData self = (Spine.AnimationStateData)checkSelf(l); System.String a1; checkType(l, 2, out a1); System.String a2; checkType(l, 3, out a2); float a3; checkType(l, 4, out a3); self.SetMix(a1,a2,a3); pushValue(l, true); return 1;
			}
			// When neither overload matches, false and a message are pushed rather than raising an
			// error, so Lua receives two return values.
			pushValue(l, false);LuaDLL.lua_pushstring(l,"No matched override function SetMix to call");return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMix(IntPtr l) {
		try {
			// GetMix has only one overload, so no type matching is done here; an argument of the
			// wrong type fails in checkType and reaches the catch.
			Spine.AnimationStateData self = (Spine.AnimationStateData)checkSelf(l); Spine.Animation a1; checkType<Spine.Animation>(l, 2, out a1); Spine.Animation a2; checkType<Spine.Animation>(l, 3, out a2); System.Single ret = self.GetMix(a1, a2); pushValue(l, true); pushValue(l, ret); return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SkeletonData(IntPtr l) {
		try {
			Spine.AnimationStateData self = (Spine.AnimationStateData)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.SkeletonData);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DefaultMix(IntPtr l) {
		try {
			Spine.AnimationStateData self = (Spine.AnimationStateData)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.DefaultMix);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DefaultMix(IntPtr l) {
		try {
			Spine.AnimationStateData self = (Spine.AnimationStateData)checkSelf(l);
			// The new value is taken from index 2, after self at index 1.
			System.Single v; checkType(l, 2, out v);
			self.DefaultMix = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l, "Spine.AnimationStateData");
		addMember(l, SetMix);
		addMember(l, GetMix);
		// The setter is null, so Lua can read SkeletonData but has no way to assign it.
		addMember(l, "SkeletonData", get_SkeletonData, null, true);
		addMember(l, "DefaultMix", get_DefaultMix, set_DefaultMix, true);
		createTypeMetatable(l, constructor, typeof(Spine.AnimationStateData));
	}
}
