// Stand-in for the TapDB analytics SDK: sends nothing. It keeps what it was last told, where a test
// can read it, and logs each call.
using UnityEngine;

public enum TGTUserType
{
    TGTTypeAnonymous,
    TGTTypeRegistered,
}

public enum TGTUserSex
{
    TGTSexMale,
    TGTSexFemale,
    TGTSexUnknown,
}

public static class TapDB
{
    public static string appId, channel, version;
    /// <summary>"started", "resumed" or "stopped": the app's last reported state.</summary>
    public static string state;
    public static string userId, userName, server;
    public static TGTUserType userType;
    public static TGTUserSex userSex;
    public static int userAge, level;

    public static void onStart(string appId, string channel, string version)
    {
        TapDB.appId = appId;
        TapDB.channel = channel;
        TapDB.version = version;
        state = "started";
        Debug.Log("TapDB.onStart " + appId + " " + channel + " " + version);
    }

    public static void onResume()
    {
        state = "resumed";
        Debug.Log("TapDB.onResume");
    }

    public static void onStop()
    {
        state = "stopped";
        Debug.Log("TapDB.onStop");
    }

    public static void setUser(string userId, TGTUserType userType, TGTUserSex userSex, int userAge, string userName)
    {
        TapDB.userId = userId;
        TapDB.userType = userType;
        TapDB.userSex = userSex;
        TapDB.userAge = userAge;
        TapDB.userName = userName;
        Debug.Log("TapDB.setUser " + userId + " " + userType + " " + userSex + " " + userAge + " " + userName);
    }

    public static void setLevel(int level)
    {
        TapDB.level = level;
        Debug.Log("TapDB.setLevel " + level);
    }

    public static void setServer(string server)
    {
        TapDB.server = server;
        Debug.Log("TapDB.setServer " + server);
    }
}
