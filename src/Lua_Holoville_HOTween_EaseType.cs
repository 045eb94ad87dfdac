/*
 * Exposes the HOTween easing enum to Lua through SLua: reg gets a table under the enum's full
 * name, adds one named integer per easing choice, then pops that table off the Lua stack.
 */
using System;
using System.Runtime.CompilerServices;
using SLua;
using Holoville.HOTween;
public class Lua_Holoville_HOTween_EaseType : LuaObject
{
	static public void reg(IntPtr l)
	{
		getEnumTable(l,"Holoville.HOTween.EaseType");
		// Each value is a hard-coded literal, so Lua sees EaseInQuad as 4; these must match the C#
		// enum or scripts would pick the wrong easing.
		addMember(l,0,"Linear");
		addMember(l,1,"EaseInSine");
		addMember(l,2,"EaseOutSine");
		addMember(l,3,"EaseInOutSine");
		addMember(l,4,"EaseInQuad");
		addMember(l,5,"EaseOutQuad");
		addMember(l,6,"EaseInOutQuad");
		addMember(l,7,"EaseInCubic");
		addMember(l,8,"EaseOutCubic");
		addMember(l,9,"EaseInOutCubic");
		addMember(l,10,"EaseInQuart");
		addMember(l,11,"EaseOutQuart");
		addMember(l,12,"EaseInOutQuart");
		addMember(l,13,"EaseInQuint");
		addMember(l,14,"EaseOutQuint");
		addMember(l,15,"EaseInOutQuint");
		addMember(l,16,"EaseInExpo");
		addMember(l,17,"EaseOutExpo");
		addMember(l,18,"EaseInOutExpo");
		addMember(l,19,"EaseInCirc");
		addMember(l,20,"EaseOutCirc");
		addMember(l,21,"EaseInOutCirc");
		addMember(l,22,"EaseInElastic");
		addMember(l,23,"EaseOutElastic");
		addMember(l,24,"EaseInOutElastic");
		addMember(l,25,"EaseInBack");
		addMember(l,26,"EaseOutBack");
		addMember(l,27,"EaseInOutBack");
		addMember(l,28,"EaseInBounce");
		addMember(l,29,"EaseOutBounce");
		addMember(l,30,"EaseInOutBounce");
		addMember(l,31,"AnimationCurve");
		addMember(l,32,"EaseInStrong");
		addMember(l,33,"EaseOutStrong");
		addMember(l,34,"EaseInOutStrong");
		// Drops the enum table that getEnumTable left on the stack.
		LuaDLL.lua_pop(l, 1);
	}
}
