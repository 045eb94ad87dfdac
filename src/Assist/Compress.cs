/*
 * Runs SharpZipLib's FastZip to zip a folder or extract an archive, synchronously on the caller's
 * thread. Run sets over to false before the work and back to true in finally, so over is true
 * again even when the work throws.
 */
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using SLua;

namespace Assist
{
    /// <summary>
    /// 压缩/解压: zip archives of a folder; over is false while one runs.
    /// </summary>
    [CustomLuaClass]
    public class Compress : MonoBehaviour
    {
        public static bool over = true;

        public static void Zip(string filename, string path)
        {
            // recurse is true, so subfolders are included, and the null filter takes every file.
            Run(() => new FastZip().CreateZip(filename, path, true, null));
        }

        public static void Unzip(string filename, string outPath)
        {
            Run(() => new FastZip().ExtractZip(filename, outPath, null));
        }

        public static void Unzip(string filename, string path, string password)
        {
            Run(() => new FastZip { Password = password }.ExtractZip(filename, path, null));
        }

        private static void Run(System.Action work)
        {
            over = false;
            try
            {
                work();
            }
            finally
            {
                over = true;
            }
        }
    }
}
