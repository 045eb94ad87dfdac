/*
 * Bridges Lua and the platform SDK. Calls from Lua go straight to one SolvoRioSdk, held as
 * ISolvoRio. Results come back as JSON strings to OnResult, which picks the stored Lua callback
 * for the result's type and calls it with the code and data. Lua has to set a callback with its
 * On...Complete setter before the matching result arrives, or that result is dropped. InitGASDK
 * stores the gameid that OnGAEvent reuses, so OnGAEvent passes a null id until InitGASDK has run.
 */
using LitJson;
using SLua;
using SolvoRio.Parent;
using UnityEngine;

namespace SolvoRio
{
    /// <summary>
    /// 平台SDK接口: forwards Lua's calls to the platform's ISolvoRio, and hands each result that
    /// the SDK reports back to the Lua function kept for it.
    /// </summary>
    [CustomLuaClass]
    public class SolvoRioFunc
    {
        /// <summary>
        /// Becomes true on the first successful init result and stays true; a later failed init
        /// does not clear it.
        /// </summary>
        public static bool isInited;

        /// <summary>
        /// One SDK object for the whole program, created when the class is first used.
        /// </summary>
        private static readonly ISolvoRio sdk = new SolvoRioSdk();
        private static string gameid;
        private static LuaFunction initComplete;
        private static LuaFunction loginComplete;
        private static LuaFunction payComplete;
        private static LuaFunction logoutComplete;
        private static LuaFunction quitComplete;
        private static LuaFunction offlineLoginComplete;

        /// <summary>
        /// Each setter replaces any earlier callback; setting null stops calls for that result
        /// type.
        /// </summary>
        public static void OninitComplete(LuaFunction func) { initComplete = func; }
        public static void OnLoginComplete(LuaFunction func) { loginComplete = func; }
        public static void OnPayComplete(LuaFunction func) { payComplete = func; }
        public static void OnLogoutComplete(LuaFunction func) { logoutComplete = func; }
        public static void OnQuitGameButtonComplete(LuaFunction func) { quitComplete = func; }
        public static void OnOfflineLoginComplete(LuaFunction func) { offlineLoginComplete = func; }

        public static void InitGASDK(string gameid, bool isLandScape)
        {
            SolvoRioFunc.gameid = gameid;
            // Unity's product name for the app is sent along with the id.
            sdk.InitGASDK(gameid, Application.productName, isLandScape);
        }

        public static void OnGAEvent(string eventType, string eventData, int policyType, bool isCollectBaseData)
        {
            sdk.OnGAEvent(gameid, eventType, eventData, policyType, isCollectBaseData);
        }

        public static void EnableDebugGA() { sdk.EnableDebugGA(); }
        public static void Login(bool isAutologin) { sdk.Login(isAutologin); }
        public static bool IsLogined() { return sdk.IsLogined(); }
        public static string GetUserInfo() { return sdk.GetUserInfo(); }
        public static void ShowToolBar() { sdk.ShowToolBar(); }
        public static void HideToolBar() { sdk.HideToolBar(); }
        public static void UserCenter() { sdk.UserCenter(); }
        public static bool HasUserCenter() { return sdk.HasUserCenter(); }
        public static void SwitchUser() { sdk.SwitchUser(); }
        public static bool HasSwitchUser() { return sdk.HasSwitchUser(); }
        public static bool HasOfflineLogin() { return sdk.HasOfflineLogin(); }
        public static void OfflineLogin() { sdk.OfflineLogin(); }
        public static bool HasRealNameAuth() { return sdk.HasRealNameAuth(); }
        public static void RealNameAuth() { sdk.RealNameAuth(); }
        public static bool HasQuitDialog() { return sdk.HasQuitDialog(); }
        public static void QuitGameBtn() { sdk.QuitGameBtn(); }

        /// <summary>
        /// A result from the SDK: {"type": SolvoRioType, "code": 0 for success, "data": text}.
        /// </summary>
        public static void OnResult(string message)
        {
            JsonData result = JsonMapper.ToObject(message);
            // LitJson throws on a missing key, and on an int cast of a field that is not an
            // integer. So a message without an integer code or type stops here, before any
            // callback runs.
            int code = (int)result["code"];
            LuaFunction func = null;
            // A type with no case below leaves func null, so no callback is called.
            switch ((SolvoRioType)(int)result["type"])
            {
                case SolvoRioType.NORRAVEL_INIT:
                    isInited = isInited || code == 0;
                    func = initComplete;
                    break;
                case SolvoRioType.NORRAVEL_LOGIN:
                // Ordinary and scan-code login both report through the one login callback.
                case SolvoRioType.NORRAVEL_SCANCODE_LOGIN:
                    func = loginComplete;
                    break;
                case SolvoRioType.NORRAVEL_PAY:
                    func = payComplete;
                    break;
                case SolvoRioType.NORRAVEL_LOGOUT:
                    func = logoutComplete;
                    break;
                case SolvoRioType.NORRAVEL_QUIT:
                    func = quitComplete;
                    break;
                case SolvoRioType.NORRAVEL_OFFLINE_LOGIN:
                    func = offlineLoginComplete;
                    break;
            }
            if (func != null)
            {
                // The data field is cast to string, so it has to be a JSON string. For example, a
                // message with "code":0 and "data":"ok" calls the callback with 0 and "ok".
                func.call(code, (string)result["data"]);
            }
        }
    }
}
