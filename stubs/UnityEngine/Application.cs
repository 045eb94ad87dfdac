// Stand-in for Unity's Application and ScreenCapture: OpenURL keeps the URL it was given; the data
// folder is set by whoever does Unity's part; a screenshot is a blank placeholder image, written
// at the end of the frame.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The game's writable folder: the host sets it from its argument.</summary>
        public static string persistentDataPath { get; set; }
        public static string productName { get; set; } = "Game";

        /// <summary>The read-only assets: persistentDataPath/StreamingAssets.</summary>
        public static string streamingAssetsPath
        {
            get { return Path.Combine(persistentDataPath, "StreamingAssets"); }
        }

        public static string openedURL { get; private set; }

        public static void OpenURL(string url)
        {
            openedURL = url;
        }
    }

    public static class ScreenCapture
    {
        // A 1x1 grey PNG: nothing is rendered here.
        private const string Blank = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGP4DwABAQEAsTj2FAAAAABJRU5ErkJggg==";

        private static readonly List<string> asked = new List<string>();

        /// <summary>The screenshot of that name goes under persistentDataPath, as on device, at the end of the frame.</summary>
        public static void CaptureScreenshot(string filename)
        {
            asked.Add(Path.Combine(Application.persistentDataPath, filename));
        }

        internal static void WriteAsked()
        {
            foreach (string path in asked)
            {
                File.WriteAllBytes(path, Convert.FromBase64String(Blank));
            }
            asked.Clear();
        }
    }
}
