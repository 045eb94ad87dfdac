// Stand-in for the AppsFlyer attribution SDK: sends nothing. It keeps the events it is given, in
// order, and logs each one.
using System.Collections.Generic;
using UnityEngine;

public static class AppsFlyer
{
    public static readonly List<KeyValuePair<string, Dictionary<string, string>>> events = new List<KeyValuePair<string, Dictionary<string, string>>>();

    public static void sendEvent(string eventName, Dictionary<string, string> eventValues)
    {
        events.Add(new KeyValuePair<string, Dictionary<string, string>>(eventName, eventValues));
        Debug.Log("AppsFlyer.sendEvent " + eventName + " " + string.Join(",", eventValues));
    }
}
