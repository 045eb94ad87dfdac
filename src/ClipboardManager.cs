/*
 * Gives Lua the system clipboard's text through Unity's GUIUtility.systemCopyBuffer.
 */
using UnityEngine;
using SLua;

/// <summary>
/// 剪贴板
/// </summary>
[CustomLuaClass]
public class ClipboardManager
{
    public ClipboardManager()
    {
    }

    public static string GetClipboardText()
    {
        return GUIUtility.systemCopyBuffer;
    }
}
