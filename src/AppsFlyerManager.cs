using System.Collections.Generic;
using UnityEngine;
using SLua;

/// <summary>
/// AppsFlyer事件
/// </summary>
[CustomLuaClass]
public class AppsFlyerManager : MonoBehaviour
{
    /// <summary>
    /// The event carries value as its one value, with the event name as key.
    /// </summary>
    public static void SendCustomEvent(string value, string name)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        values.Add(name, value);
        AppsFlyer.sendEvent(name, values);
    }

    /// <summary>
    /// key[i] is paired with value[i]; a key with no value is an error.
    /// </summary>
    public static void SendCustomRichEvent(string name, string[] key, string[] value)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        for (int i = 0; i < key.Length; i++)
        {
            values.Add(key[i], value[i]);
        }
        AppsFlyer.sendEvent(name, values);
    }
}
