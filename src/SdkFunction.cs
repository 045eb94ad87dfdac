/*
 * Exposes TapDB analytics to Lua as static wrappers for session start, resume and stop, user,
 * level and server, turning integer codes into TapDB enums.
 */
using UnityEngine;
using SLua;

/// <summary>
/// sdk方法
/// </summary>
[CustomLuaClassAttribute]
public class SdkFunction
{

    public static void onStart(string appId, string channel, string version, int i=1)
    {
        TapDB.onStart(appId, channel, version);
    }
    
    public static void onResume(int i = 1)
    {
        TapDB.onResume();
    }
    
    public static void onStop(int i = 1)
    {
        TapDB.onStop();
    }
    
    public static void setUser(string userId, string userName = "", int userType=1, int userSex=0, int userAge=0, int i = 1)
    {
        // Any userType other than 0 counts as registered.
        TGTUserType type = TGTUserType.TGTTypeRegistered;
        if (userType == 0)
        {
            type = TGTUserType.TGTTypeAnonymous;
        }

        // Sex codes: 1 is female, 2 is unknown, and any other value, including the default 0, is
        // male.
        TGTUserSex sex = TGTUserSex.TGTSexMale;
        if (userSex == 1)
        {
            sex = TGTUserSex.TGTSexFemale;
        }
        else if (userSex == 2)
        {
            sex = TGTUserSex.TGTSexUnknown;
        }

        TapDB.setUser(userId, type, sex, userAge, userName);
    }

    public static void setLevel(int level, int i=1)
    {
        TapDB.setLevel(level);
    }
    
	public static void setServer(string server, int i = 1)
    {
        TapDB.setServer(server);
    }
}
