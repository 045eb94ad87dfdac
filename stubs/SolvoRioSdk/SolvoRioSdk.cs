// Stand-in for the platform's sign-in and billing SDK behind ISolvoRio: no server is reached. It
// signs a local guest in, answers every payment unpaid, has no user centre, quit dialog, offline
// login or real-name check, and keeps the other calls it is given in `calls`. Results go to
// SolvoRioFunc.OnResult as the SDK's JSON message, at once.
using System;
using System.Collections.Generic;
using LitJson;
using SolvoRio.Parent;

namespace SolvoRio
{
    public class SolvoRioSdk : ISolvoRio
    {
        public static readonly List<string> calls = new List<string>();
        private const string Guest = "{\"userId\":\"guest\",\"userName\":\"Guest\"}";
        private static string user;

        private static void Report(SolvoRioType type, int code, string data)
        {
            JsonData result = new JsonData();
            result["type"] = (int)type;
            result["code"] = code;
            result["data"] = data;
            SolvoRioFunc.OnResult(result.ToJson());
        }

        private static void Keep(string call, params object[] args)
        {
            calls.Add(call + "(" + string.Join(", ", args) + ")");
        }

        public void InitGASDK(string gameid, string gameName, bool isLandScape)
        {
            Keep("InitGASDK", gameid, gameName, isLandScape);
            Report(SolvoRioType.NORRAVEL_INIT, 0, "");
        }

        public void Login(bool isAutologin)
        {
            user = Guest;
            Report(SolvoRioType.NORRAVEL_LOGIN, 0, user);
        }

        public void SwitchUser()
        {
            user = null;
            Report(SolvoRioType.NORRAVEL_LOGOUT, 0, "");
        }

        public void Pay(GiantPayInfo payinfo)
        {
            Report(SolvoRioType.NORRAVEL_PAY, 1, "unpaid");
        }

        public void QuitGameBtn()
        {
            Report(SolvoRioType.NORRAVEL_QUIT, 0, "");
        }

        public void OfflineLogin()
        {
            Report(SolvoRioType.NORRAVEL_OFFLINE_LOGIN, 1, "no offline login");
        }

        public void RealNameAuth()
        {
            Report(SolvoRioType.NORRAVEL_REALNAME_AUTH, 1, "no real-name check");
        }

        public bool IsLogined() { return user != null; }
        public string GetUserInfo() { return user ?? ""; }
        public bool HasSwitchUser() { return true; }
        public bool HasUserCenter() { return false; }
        public bool HasQuitDialog() { return false; }
        public bool HasOfflineLogin() { return false; }
        public bool HasRealNameAuth() { return false; }
        public int GetPlatformId() { return 0; }

        public void UserCenter() { Keep("UserCenter"); }
        public void EnableDebugGA() { Keep("EnableDebugGA"); }
        public void ShowToolBar() { Keep("ShowToolBar"); }
        public void HideToolBar() { Keep("HideToolBar"); }
        public void ScanCodeLogin() { Keep("ScanCodeLogin"); }
        public void SetZoneId(string id) { Keep("SetZoneId", id); }
        public void SetActivity() { Keep("SetActivity"); }

        public void LoginOkNorraVel(String roleID, String roleName, String roleLevel, String zoneId, String zoneName, Dictionary<string, string> maps)
        {
            Keep("LoginOkNorraVel", roleID, roleName, roleLevel, zoneId, zoneName);
        }

        public void CreateRoleNorraVel(String roleId, String roleName, String roleLevel, String zoneId, String zoneName, Dictionary<string, string> maps)
        {
            Keep("CreateRoleNorraVel", roleId, roleName, roleLevel, zoneId, zoneName);
        }

        public void RoleLevelUpNorraVel(String roleId, String roleName, String zoneId, String zoneName, String level, Dictionary<string, string> maps)
        {
            Keep("RoleLevelUpNorraVel", roleId, roleName, zoneId, zoneName, level);
        }

        public void OnGAEvent(string gameId, string eventType, string eventData, int policyType, bool isCollectBaseData)
        {
            Keep("OnGAEvent", gameId, eventType, eventData, policyType, isCollectBaseData);
        }
    }
}
