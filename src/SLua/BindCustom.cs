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
            Action<IntPtr>[] list = {
		global::Lua_AppsFlyerManager.reg, 
		global::Lua_Assist_Compress.reg, 
		global::Lua_Bezier.reg, 
		global::Lua_ClipboardManager.reg, 
		global::Lua_CriManger.reg, 
		global::Lua_CsvHelper.reg, 
		global::Lua_Custom.reg, 
		global::Lua_Encrypt.reg, 
		global::Lua_MainStart.reg, 
		global::Lua_SdkFunction.reg, 
		global::Lua_ShareSDKFunc.reg, 
		global::Lua_ShowDir.reg, 
		global::Lua_SolvoRioFunc.reg, 
            };
            return list;
        }
    }
}
