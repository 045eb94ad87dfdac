/*
 * Lists the reg functions of the binding classes, one per type, for SLua to call with the Lua
 * state. Each reg, like Lua_Encrypt.reg, fills that type's table with wrapper functions and
 * creates its metatable. The number 3 in LuaBinder sets this list's place in SLua's order of
 * binders.
 */
using System;

namespace SLua
{
    /// <summary>
    /// The bindings of the project's own classes, registered after BindDll's list.
    /// </summary>
    [LuaBinder(3)]
    public class BindCustom
    {
        public static Action<IntPtr>[] GetBindList()
        {
            // Besides the game's own classes, the list registers bindings for Facebook, HOTween
            // and Spine types.
            Action<IntPtr>[] list = {
		global::Lua_AppsFlyerManager.reg, 
		global::Lua_Assist_Compress.reg, 
		global::Lua_Bezier.reg, 
		global::Lua_ClipboardManager.reg, 
		global::Lua_CriManger.reg, 
		global::Lua_CsvHelper.reg, 
		global::Lua_Custom.reg, 
		global::Lua_Encrypt.reg, 
		global::Lua_Facebook_MiniJSON_Json.reg, 
		global::Lua_Facebook_Unity_AccessToken.reg, 
		global::Lua_Facebook_Unity_AppEventName.reg, 
		global::Lua_Facebook_Unity_AppEventParameterName.reg, 
		global::Lua_Facebook_Unity_FacebookSdkVersion.reg, 
		global::Lua_Holoville_HOTween_Core_Easing_Quad.reg, 
		global::Lua_Holoville_HOTween_Core_Easing_Quart.reg, 
		global::Lua_Holoville_HOTween_Core_Easing_Quint.reg, 
		global::Lua_Holoville_HOTween_Core_Easing_Sine.reg, 
		global::Lua_Holoville_HOTween_Core_Easing_Strong.reg, 
		global::Lua_Holoville_HOTween_Core_TweenDelegate.reg, 
		global::Lua_Holoville_HOTween_Core_TweenException.reg, 
		global::Lua_Holoville_HOTween_Core_TweenInfo.reg, 
		global::Lua_Holoville_HOTween_EaseType.reg, 
		global::Lua_Holoville_HOTween_Sequence.reg, 
		global::Lua_Holoville_HOTween_TweenParms.reg, 
		global::Lua_MainStart.reg, 
		global::Lua_SdkFunction.reg, 
		global::Lua_ShareSDKFunc.reg, 
		global::Lua_ShowDir.reg, 
		global::Lua_SolvoRioFunc.reg, 
		global::Lua_Spine_AnimationStateData.reg, 
            };
            return list;
        }
    }
}
