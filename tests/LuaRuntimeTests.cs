/*
 * Checks that scripts run through Lua.Run get the same results as direct C# calls, and that
 * values, errors and kept function handles cross between C# and Lua. Each test builds its own
 * LuaSvr and reads script globals back with Lua.Global.
 */
using System;
using System.IO;
using SLua;
using Xunit;

public class LuaRuntimeTests
{
    [Fact]
    public void LuaGetsWhatCSharpGetsFromEncryptAndShowDir()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        // One empty file gives ShowAllFiles something to list. The path goes into a Lua
        // long-bracket string, so backslashes in it are not read as escapes.
        File.WriteAllText(Path.Combine(dir, "a.txt"), "");
        try
        {
            using (LuaSvr svr = Lua.Run(@"
md5 = Encrypt.MD5Encrypt('ABC')
sha = Encrypt.SHA256Encrypt('abc')
fb = Encrypt.SHA256EncryptFb('abc')
b64 = Encrypt.Base64String('你好')
files = ShowDir.ShowAllFiles([[" + dir + @"]])
ok, err = pcall(Encrypt.MD5Encrypt, {})
after = coroutine.wrap(function() return Encrypt.Base64String('x') end)()
"))
            {
                // Lua passes 'ABC' while C# hashes "abc", so the test expects both to give the
                // same MD5.
                Assert.Equal(Encrypt.MD5Encrypt("abc"), Lua.Global(svr, "md5"));
                Assert.Equal(Encrypt.SHA256Encrypt("abc"), Lua.Global(svr, "sha"));
                Assert.Equal(Encrypt.SHA256EncryptFb("abc"), Lua.Global(svr, "fb"));
                Assert.Equal("5L2g5aW9", Lua.Global(svr, "b64"));
                Assert.Equal(false, Lua.Global(svr, "ok"));
                Assert.Contains("expect String at arg 1, got table", (string)Lua.Global(svr, "err"));
                // A bound call must still work after a failed pcall and from inside a coroutine.
                Assert.Equal("eA==", Lua.Global(svr, "after"));
                Assert.Equal(ShowDir.ShowAllFiles(dir), Lua.Global(svr, "files"));
            }
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ValuesCrossBothWaysAndKeptFunctionsOutliveTheCall()
    {
        LuaSvr svr = Lua.Run(@"
function read(d, list, o, v, bytes, e, nothing)
  return d.a, list[2], #list, o.Name, v.y, bytes, e, nothing == nil
end
function fail() error('boom') end
function same(a, b) return a == b, tostring(a) end
");
        LuaFunction read = (LuaFunction)Lua.Global(svr, "read");
        var dict = new System.Collections.Generic.Dictionary<string, int> { { "a", 7 } };
        var list = new System.Collections.Generic.List<string> { "x", "y" };
        object[] r = (object[])read.call(dict, list, new FileInfo("/tmp/n.txt"), new UnityEngine.Vector3(1, 2, 3),
            System.Text.Encoding.UTF8.GetBytes("raw"), DayOfWeek.Tuesday, null);
        // Lua numbers come back as double, so 7, the count 2, v.y and Tuesday read as 7.0 or 2.0.
        // list[2] gives "y", the second element, and the byte array arrives as the string "raw".
        Assert.Equal(new object[] { 7.0, "y", 2.0, "n.txt", 2.0, "raw", 2.0, true }, r);
        object[] same = (object[])((LuaFunction)Lua.Global(svr, "same")).call(list, list);
        Assert.Equal(true, same[0]);
        Assert.Equal(list.ToString(), same[1]);

        LuaFunction fail = (LuaFunction)Lua.Global(svr, "fail");
        Assert.Contains("boom", Assert.Throws<Exception>(() => fail.call()).Message);
        // A forced collection checks that the held LuaFunction can still call into the same state.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.Equal("y", ((object[])read.call(dict, list, list, new UnityEngine.Vector3(), null, 0, null))[1]);
        svr.Dispose();
        // Once the server is disposed, a kept function can no longer be called.
        Assert.Throws<ObjectDisposedException>(() => read.call());
    }
}
