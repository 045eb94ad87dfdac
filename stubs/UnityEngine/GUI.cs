// Stand-in for Unity's immediate-mode GUI: GUILayout records what is drawn, and a button reports a
// click only when a test has clicked it; the system clipboard is kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUILayout
    {
        /// <summary>What was drawn, one entry a call ("Label: text", "Button: text", "BeginHorizontal", ...).</summary>
        public static readonly List<string> drawn = new List<string>();
        /// <summary>The text of the button that the next Button call with that text reports clicked.</summary>
        public static string clicked;

        public static void Label(string text)
        {
            drawn.Add("Label: " + text);
        }

        public static void BeginHorizontal()
        {
            drawn.Add("BeginHorizontal");
        }

        public static void EndHorizontal()
        {
            drawn.Add("EndHorizontal");
        }

        public static bool Button(string text)
        {
            drawn.Add("Button: " + text);
            bool click = clicked == text;
            if (click) clicked = null;
            return click;
        }
    }

    public static class GUIUtility
    {
        public static string systemCopyBuffer { get; set; }
    }
}
