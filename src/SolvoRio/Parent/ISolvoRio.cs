/*
 * Declares the SDK contract: an enum of numeric codes for SDK operations such as login, pay,
 * logout, init and quit, and an interface listing the calls an implementation provides. Those
 * calls run from initialization, login and payment through the user center, toolbar, role
 * reporting, offline login, real-name checks and event tracking. Results come back only as return
 * values from the bool queries, GetPlatformId and GetUserInfo; the interface has no callback
 * members.
 */
using System.Collections.Generic;
using System;
using SolvoRio;
using LitJson;

namespace SolvoRio.Parent
{
	/// <summary>
	/// Every member has an explicit value, so the numbers do not follow declaration order. For
	/// example, NORRAVEL_QUIT is 4 but is declared after NORRAVEL_INIT at 8. Reordering the
	/// declarations never changes a value; only editing the number does.
	/// </summary>
	public enum SolvoRioType
    {
        NORRAVEL_LOGIN = 1, //登陆
        NORRAVEL_PAY = 3, //充值
        NORRAVEL_LOGOUT = 7, //注销
        NORRAVEL_INIT = 8, // 初始化
        NORRAVEL_QUIT = 4, //退出
        NORRAVEL_SCANCODE_LOGIN = 25, //扫码登录
        NORRAVEL_OFFLINE_LOGIN = 32, //无网络登录
        NORRAVEL_ACCOUNT_BIND = 33, //帐号绑定
        NORRAVEL_REALNAME_AUTH = 34 //实名认证
    }

    /// <summary>
    /// Has* methods pair with an action, such as HasOfflineLogin with OfflineLogin and
    /// HasRealNameAuth with RealNameAuth. RoleLevelUpNorraVel takes the level after zoneName,
    /// whereas the login and create-role methods take it third. OnGAEvent takes gameId ahead of the
    /// event fields.
    /// </summary>
    public interface ISolvoRio
    {
        /* 初始化sdk */
        void InitGASDK(string gameid, string gameName, bool isLandScape);

        /*登陆*/
        void Login(bool isAutologin);

        /*切换账号*/
        void SwitchUser();

        /*支付*/
        void Pay(GiantPayInfo payinfo);

        /*用户中心*/
        void UserCenter();

        /*开启log开关*/
        void EnableDebugGA();

        /*显示悬浮窗*/
        void ShowToolBar();

        /*隐藏悬浮窗*/
        void HideToolBar();

        /*扫码登录*/
        void ScanCodeLogin();


        /*是否有个人中心功能*/
        bool HasUserCenter();
        /*是否支持切换帐号*/
        bool HasSwitchUser();

        /// <summary>
        /// 当前账号是否已登录
        /// </summary>
        bool IsLogined();

        /// <summary>
        /// 当前SDK是否有退出游戏确认框
        /// </summary>
        bool HasQuitDialog();

        /// <summary>
        /// 退出游戏
        /// </summary>
        void QuitGameBtn();

        /*玩家运行登录后接口*/
        void LoginOkNorraVel(String roleID, String roleName, String roleLevel,String zoneId, String zoneName,Dictionary<string,string> maps);

        /*玩家创建角色接口*/
        void CreateRoleNorraVel(String roleId, String roleName, String roleLevel,String zoneId, String zoneName,Dictionary<string,string> maps);

        /*玩家角色升级接口*/
        void RoleLevelUpNorraVel(String roleId, String roleName, String zoneId, String zoneName,String level,Dictionary<string,string> maps);

        /*获取平台id*/
        int GetPlatformId();

        /*无网登录模块相关*/
        /*设置区服id*/
        void SetZoneId(string id);
        /*进入游戏设置页面*/
        void SetActivity();
        /*是否有无网登录的功能*/
        bool HasOfflineLogin();
        /*无网登录*/
        void OfflineLogin();
        /*是否有实名认证的功能*/
        bool HasRealNameAuth();
        /*实名认证*/
        void RealNameAuth();
        /* 获取用户登录后的信息 */
        string GetUserInfo();
        /*打点*/
        void OnGAEvent(string gameId, string eventType, string eventData,int policyType,bool isCollectBaseData);
    }
}
