/// <summary>
/// Exposes HOTween's TweenParms to Lua scripts through SLua. Each static function reads its
/// receiver and arguments from the Lua stack, calls the matching TweenParms member and pushes the
/// outcome back. Every function returns two stack values: a boolean success flag followed by either
/// the result or a message, so Lua callers have to look at the flag before using the second value.
/// Wrappers for overloaded methods choose an overload by argument count or by matchType, and push
/// false with a fixed message when nothing fits. reg has to run once per Lua state to build the
/// type table, attach each function and link the metatable to the ABSTweenComponentParms base.
/// </summary>
public class Lua_Holoville_HOTween_TweenParms : SLua.LuaObject
{
	public Lua_Holoville_HOTween_TweenParms()
	{
	}

	/// <summary>
	/// Lua calls this to create a TweenParms from script. It never reads the stack, so any
	/// arguments passed to the constructor call are simply not used.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			Holoville.HOTween.TweenParms o;
			o = new Holoville.HOTween.TweenParms();
			// The true pushed before the object is the success flag. Lua receives the pair (true,
			// object), which is why the function returns 2.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			// Any exception thrown while constructing or pushing is handed to LuaObject.error. Its
			// return value becomes the count of results this callback reports, so the exception
			// does not leave the native callback as a CLR exception.
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int PixelPerfect(System.IntPtr l)
	{
		try
		{
			// Slot 1 holds the receiver of a colon call such as p:PixelPerfect(). If checkSelf
			// yields something that is not a TweenParms, the cast throws and the catch below
			// reports it.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			Holoville.HOTween.TweenParms ret = self.PixelPerfect();
			SLua.LuaObject.pushValue(l, true);
			// The builder returns a TweenParms, and pushing it lets Lua chain setters, for example
			// p:PixelPerfect():Delay(1), provided each step's flag is checked.
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int SpeedBased(System.IntPtr l)
	{
		try
		{
			// lua_gettop also counts the receiver. So argc 1 means p:SpeedBased() with no
			// argument, and argc 2 means a call such as p:SpeedBased(true).
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 1)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.TweenParms ret = self.SpeedBased();
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.Boolean a1;
				// Slot 2 is read as a Boolean and passed to the one-argument overload. Any further
				// stack values are never reached because this branch needs argc exactly 2.
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.SpeedBased(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			// Any other count lands here, for example argc 3 from p:SpeedBased(true, 1). The false
			// flag and the message are returned as ordinary values rather than raised, so a caller
			// that ignores the flag sees no Lua error.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Ease(System.IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l);

			// Branches are tried top to bottom and the first match wins. The AnimationCurve test
			// comes before the EaseType test, so a curve in slot 2 is never handed to checkEnum.
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.AnimationCurve)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.AnimationCurve a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				// a1 is statically an AnimationCurve here, so the compiler binds the curve
				// overload of Ease. In the next branch the EaseType local selects the enum
				// overload instead.
				Holoville.HOTween.TweenParms ret = self.Ease(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(Holoville.HOTween.EaseType)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.EaseType a1;
				// checkEnum converts the value in slot 2 into the EaseType enum before the
				// single-argument enum overload is called.
				SLua.LuaObject.checkEnum(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.Ease(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.EaseType a1;
				SLua.LuaObject.checkEnum(l, 2, out a1);
				System.Single a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.Ease(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.EaseType a1;
				SLua.LuaObject.checkEnum(l, 2, out a1);
				System.Single a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Single a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				Holoville.HOTween.TweenParms ret = self.Ease(a1, a2, a3);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			// Also reached when slot 2 matches neither a curve nor an EaseType, such as a string,
			// or when the count is 5 or more.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Delay(System.IntPtr l)
	{
		try
		{
			// Delay has one signature, so no count is checked. Slot 2 is read as a float, and
			// nothing past slot 2 is read.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			Holoville.HOTween.TweenParms ret = self.Delay(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Pause(System.IntPtr l)
	{
		try
		{
			// Uses the same count dispatch as SpeedBased. argc 1 calls the parameterless Pause,
			// and argc 2 passes slot 2 as a Boolean.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 1)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.TweenParms ret = self.Pause();
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.Boolean a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.Pause(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			// Any count other than 1 or 2 yields the false flag and the message instead of calling
			// Pause.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int NewProp(System.IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l);

			// Order matters because the first match wins. The (string, object) shape is tested
			// before (string, ABSTweenPlugin), and the three-argument form is recognised only by
			// argc 4.
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(string), typeof(object)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Object a2;
				// a2 is declared as object, so the compiler binds NewProp(string, object). Which
				// overload runs depends on the static type of this local, not on the runtime value
				// read from slot 3.
				SLua.LuaObject.checkType(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.NewProp(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(string), typeof(Holoville.HOTween.Plugins.Core.ABSTweenPlugin)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.Plugins.Core.ABSTweenPlugin a2;
				// Here a2 is statically ABSTweenPlugin, so the call binds the plugin overload of
				// NewProp even though the stack values look alike.
				SLua.LuaObject.checkType(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.NewProp(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4)
			{
				// Four stack values carry a property name from slot 2, a value from slot 3 and a
				// Boolean from slot 4, which becomes NewProp's third argument.
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Object a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				Holoville.HOTween.TweenParms ret = self.NewProp(a1, a2, a3);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			// Reached for counts that fit no branch, for example p:NewProp("x") with argc 2.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Prop(System.IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l);

			// Prop accepts the same three shapes as NewProp and tests them in the same order. The
			// two wrappers differ only in which TweenParms method they invoke.
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(string), typeof(object)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Object a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.Prop(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(string), typeof(Holoville.HOTween.Plugins.Core.ABSTweenPlugin)))
			{
				// As in NewProp, the ABSTweenPlugin-typed local is what binds the plugin overload
				// of Prop.
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.Plugins.Core.ABSTweenPlugin a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.Prop(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4)
			{
				// argc 4 passes name, value and the Boolean from slot 4 to the three-argument
				// Prop.
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.String a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Object a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				Holoville.HOTween.TweenParms ret = self.Prop(a1, a2, a3);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Id(System.IntPtr l)
	{
		try
		{
			// Id and IntId are separate Lua entries. A script picks the string or the integer form
			// by function name, not by the type of the argument.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			Holoville.HOTween.TweenParms ret = self.Id(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int IntId(System.IntPtr l)
	{
		try
		{
			// Slot 2 is read as an Int32 for IntId. Only one signature exists, so there is no
			// count dispatch.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			Holoville.HOTween.TweenParms ret = self.IntId(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int AutoKill(System.IntPtr l)
	{
		try
		{
			// Unlike SpeedBased and Pause, AutoKill exposes only the one-argument form, so the
			// Boolean in slot 2 is always read.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			Holoville.HOTween.TweenParms ret = self.AutoKill(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int UpdateType(System.IntPtr l)
	{
		try
		{
			// Inside this function, UpdateType refers to the TweenParms method called on self. The
			// local a1 uses the HOTween UpdateType enum, which checkEnum fills from slot 2.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			Holoville.HOTween.UpdateType a1;
			SLua.LuaObject.checkEnum(l, 2, out a1);
			Holoville.HOTween.TweenParms ret = self.UpdateType(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int TimeScale(System.IntPtr l)
	{
		try
		{
			// Slot 2 is read as a float and passed unchanged to TimeScale. This wrapper applies no
			// range check.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			Holoville.HOTween.TweenParms ret = self.TimeScale(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Loops(System.IntPtr l)
	{
		try
		{
			// argc 2 calls Loops(count). argc 3 also reads a LoopType enum from slot 3, as in
			// p:Loops(3, t).
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.Loops(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.LoopType a2;
				SLua.LuaObject.checkEnum(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.Loops(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			// A bare p:Loops() has argc 1 and ends here with the false flag.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnStart(System.IntPtr l)
	{
		try
		{
			// argc 2 wraps the Lua function in slot 2 as a plain TweenCallback. argc 3 wraps it as
			// TweenCallbackWParms and passes an object array gathered from slot 3 onward.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				// checkDelegate produces a CLR delegate of the requested type from slot 2, so the
				// Lua function runs when HOTween invokes the callback.
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnStart(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				// checkParams collects stack values from slot 3 up to the top. Since this branch
				// requires argc exactly 3, the resulting array holds one element.
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnStart(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnUpdate(System.IntPtr l)
	{
		try
		{
			// OnUpdate uses the same two shapes as OnStart: a plain callback for argc 2, and a
			// parameterised callback plus one gathered value for argc 3.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnUpdate(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnUpdate(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnPluginUpdated(System.IntPtr l)
	{
		try
		{
			// Only the parameterised form is exposed and the count is not checked. Slot 2 must
			// convert to TweenCallbackWParms, and every value from slot 3 up goes into the array.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
			SLua.LuaDelegation.checkDelegate(l, 2, out a1);
			System.Object[] a2;
			SLua.LuaObject.checkParams(l, 3, out a2);
			Holoville.HOTween.TweenParms ret = self.OnPluginUpdated(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnPause(System.IntPtr l)
	{
		try
		{
			// OnPause follows the OnStart pattern: argc 2 passes a plain callback, and argc 3
			// passes a callback with gathered parameters.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnPause(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnPause(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnPlay(System.IntPtr l)
	{
		try
		{
			// OnPlay dispatches exactly like OnPause, by argument count, with the same failure
			// pair for other counts.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnPlay(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnPlay(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnRewinded(System.IntPtr l)
	{
		try
		{
			// OnRewinded uses the same two-way count dispatch as OnPause and OnPlay.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnRewinded(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnRewinded(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnStepComplete(System.IntPtr l)
	{
		try
		{
			// OnStepComplete has a third form besides the two callback forms. That form is chosen
			// by argc 5 and involves no Lua function.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnStepComplete(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnStepComplete(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 5)
			{
				// The five-value form reads a GameObject from slot 2, a string from slot 3, a
				// value of any type from slot 4 and a SendMessageOptions enum from slot 5.
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.String a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Object a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				UnityEngine.SendMessageOptions a4;
				SLua.LuaObject.checkEnum(l, 5, out a4);
				Holoville.HOTween.TweenParms ret = self.OnStepComplete(a1, a2, a3, a4);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			// argc 4, as in p:OnStepComplete(go, "Name", v), matches no branch. It ends here even
			// though the first three message arguments are present.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnComplete(System.IntPtr l)
	{
		try
		{
			// OnComplete mirrors OnStepComplete: argc 2, 3 or 5 selects the plain callback, the
			// parameterised callback or the GameObject form.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnComplete(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnComplete(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 5)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.String a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Object a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				UnityEngine.SendMessageOptions a4;
				SLua.LuaObject.checkEnum(l, 5, out a4);
				Holoville.HOTween.TweenParms ret = self.OnComplete(a1, a2, a3, a4);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OnPluginOverwritten(System.IntPtr l)
	{
		try
		{
			// OnPluginOverwritten exposes only the two callback forms, chosen by argc 2 or 3.
			int argc = SLua.LuaDLL.lua_gettop(l);

			if (argc == 2)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallback a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.OnPluginOverwritten(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3)
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms a1;
				SLua.LuaDelegation.checkDelegate(l, 2, out a1);
				System.Object[] a2;
				SLua.LuaObject.checkParams(l, 3, out a2);
				Holoville.HOTween.TweenParms ret = self.OnPluginOverwritten(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int KeepEnabled(System.IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l);

			// The four types are tested in order, arrays before single objects, and the first
			// match wins. The static type of a1 in each branch decides which KeepEnabled overload
			// the compiler binds.
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.Behaviour[])))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.Behaviour[] a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepEnabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.GameObject[])))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject[] a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepEnabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.Behaviour)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.Behaviour a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepEnabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.GameObject)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepEnabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			// Reached when slot 2 matches none of the four types, for example a number or a
			// string.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}


	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int KeepDisabled(System.IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l);

			// KeepDisabled runs the same four-way type test as KeepEnabled, in the same order,
			// binding the KeepDisabled overload that fits each local's type.
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.Behaviour[])))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.Behaviour[] a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepDisabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.GameObject[])))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject[] a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepDisabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.Behaviour)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.Behaviour a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepDisabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.GameObject)))
			{
				Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				Holoville.HOTween.TweenParms ret = self.KeepDisabled(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}

			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int get_hasProps(System.IntPtr l)
	{
		try
		{
			// reg registers this getter as the hasProps property. It pushes the flag and then the
			// Boolean read from the receiver.
			Holoville.HOTween.TweenParms self = (Holoville.HOTween.TweenParms)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.hasProps);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	public static void reg(System.IntPtr l)
	{
		// The table opened here is what the following addMember calls fill and what
		// createTypeMetatable completes. So this call has to stay first and that one last.
		SLua.LuaObject.getTypeTable(l, "Holoville.HOTween.TweenParms");
		// Each addMember registers the function under its C# method name, so Lua scripts call the
		// same names, for example p:Ease(t).
		SLua.LuaObject.addMember(l, PixelPerfect);
		SLua.LuaObject.addMember(l, SpeedBased);
		SLua.LuaObject.addMember(l, Ease);
		SLua.LuaObject.addMember(l, Delay);
		SLua.LuaObject.addMember(l, Pause);
		SLua.LuaObject.addMember(l, NewProp);
		SLua.LuaObject.addMember(l, Prop);
		SLua.LuaObject.addMember(l, Id);
		SLua.LuaObject.addMember(l, IntId);
		SLua.LuaObject.addMember(l, AutoKill);
		SLua.LuaObject.addMember(l, UpdateType);
		SLua.LuaObject.addMember(l, TimeScale);
		SLua.LuaObject.addMember(l, Loops);
		SLua.LuaObject.addMember(l, OnStart);
		SLua.LuaObject.addMember(l, OnUpdate);
		SLua.LuaObject.addMember(l, OnPluginUpdated);
		SLua.LuaObject.addMember(l, OnPause);
		SLua.LuaObject.addMember(l, OnPlay);
		SLua.LuaObject.addMember(l, OnRewinded);
		SLua.LuaObject.addMember(l, OnStepComplete);
		SLua.LuaObject.addMember(l, OnComplete);
		SLua.LuaObject.addMember(l, OnPluginOverwritten);
		SLua.LuaObject.addMember(l, KeepEnabled);
		SLua.LuaObject.addMember(l, KeepDisabled);
		// hasProps is registered with get_hasProps as getter and null as setter, so Lua can read
		// p.hasProps but has no setter for it. The final true marks it as an instance member.
		SLua.LuaObject.addMember(l, "hasProps", get_hasProps, null, true);
		// Naming ABSTweenComponentParms as the parent type links the metatables, so a lookup not
		// found here can continue in the table registered for that base. constructor is the
		// function Lua runs to create new instances.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Holoville.HOTween.TweenParms), typeof(Holoville.HOTween.Core.ABSTweenComponentParms));
	}
}
