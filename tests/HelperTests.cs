/*
 * Runs project helpers from Lua through the SLua bindings and checks the results on both sides:
 * zipping with and without a password, quadratic Bezier points, clipboard text, CSV save and
 * reload, and a Custom component handed in from C#. Each Lua.Run gives a state that its using
 * block disposes, and files go to temporary folders that are deleted at the end.
 */
using System;
using System.IO;
using SLua;
using UnityEngine;
using Xunit;

public class HelperTests
{
    [Fact]
    public void ZipAndUnzipAFolderFromLua()
    {
        string root = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Path.Combine(root, "src/sub"));
        File.WriteAllText(Path.Combine(root, "src/a.txt"), "A");
        File.WriteAllText(Path.Combine(root, "src/sub/b.txt"), "B");
        try
        {
            // The root path sits in Lua long brackets, where backslashes are not escape sequences.
            using (LuaSvr svr = Lua.Run(@"
local root = [[" + root + @"]]
Assist.Compress.over = false
Assist.Compress.Zip(root .. '/a.zip', root .. '/src')
over1 = Assist.Compress.over
Assist.Compress.Unzip(root .. '/a.zip', root .. '/out')
ok, err = pcall(Assist.Compress.Unzip)
"))
            {
                // Compress.over is cleared before Zip and reads true after it.
                Assert.Equal(true, Lua.Global(svr, "over1"));
                Assert.Equal("B", File.ReadAllText(Path.Combine(root, "out/sub/b.txt")));
                // Unzip with no arguments matches no overload, and the error message names the
                // function.
                Assert.Contains("No matched override function Unzip to call", (string)Lua.Global(svr, "err"));
            }

            // A password-protected archive: the right password opens it, a wrong one is an error.
            new ICSharpCode.SharpZipLib.Zip.FastZip { Password = "pw" }.CreateZip(Path.Combine(root, "p.zip"), Path.Combine(root, "src"), true, null);
            using (LuaSvr svr = Lua.Run(@"
local root = [[" + root + @"]]
Assist.Compress.Unzip(root .. '/p.zip', root .. '/pw', 'pw')
ok, err = pcall(Assist.Compress.Unzip, root .. '/p.zip', root .. '/bad', 'wrong')
over2 = Assist.Compress.over
"))
            {
                Assert.Equal("A", File.ReadAllText(Path.Combine(root, "pw/a.txt")));
                // The wrong password makes Unzip raise an error that pcall catches, yet over still
                // reads true afterwards.
                Assert.Equal(false, Lua.Global(svr, "ok"));
                Assert.Contains("password", (string)Lua.Global(svr, "err"), StringComparison.OrdinalIgnoreCase);
                Assert.Equal(true, Lua.Global(svr, "over2"));
            }
        }
        finally
        {
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void BezierPointsFromLua()
    {
        using (LuaSvr svr = Lua.Run(@"
local b = Bezier({x = 0, y = 0, z = 0}, {x = 1, y = 2, z = 0}, {x = 2, y = 0, z = 4})
local p0, mid, p1 = b:GetPointAtTime(0), b:GetPointAtTime(0.5), b:GetPointAtTime(1)
local far = b:GetPointAtTime(2)
b.p1 = {x = 5, y = 5, z = 5}
result = table.concat({p0.x, mid.x, mid.y, mid.z, p1.z, far.y, b.p1.y, b.p2.z}, ' ')
ok, err = pcall(Bezier, {x = 0, y = 0, z = 0})
"))
        {
            // With p0 (0,0,0), p1 (1,2,0) and p2 (2,0,4), t = 0.5 gives 0.5*p1 + 0.25*p2 =
            // (1,1,1). t = 2 is not clamped: y = 2*2*(1-2)*2 = -8.
            Assert.Equal("0.0 1.0 1.0 1.0 4.0 -8.0 5.0 4.0", Lua.Global(svr, "result"));
            // A single point matches no constructor.
            Assert.Contains("No matched override function to call", (string)Lua.Global(svr, "err"));
        }
    }

    [Fact]
    public void ClipboardTextFromLua()
    {
        GUIUtility.systemCopyBuffer = "copied";
        using (LuaSvr svr = Lua.Run("text = ClipboardManager.GetClipboardText(); made = ClipboardManager() ~= nil"))
        {
            // GetClipboardText returns what GUIUtility.systemCopyBuffer holds.
            Assert.Equal("copied", Lua.Global(svr, "text"));
            Assert.Equal(true, Lua.Global(svr, "made"));
        }
    }

    [Fact]
    public void CsvRowsSaveAndReadBackEqual()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        try
        {
            using (LuaSvr svr = Lua.Run(@"
local rows = {{'name', 'note'}, {'a,b', 'say ""hi""'}, {'x', 3}}
CsvHelper.SaveCSV(rows)
back = {'stale', 'stale', 'stale', 'stale'}
CsvHelper.getTable(back)
local lines = {}
for i, row in ipairs(back) do lines[i] = table.concat(row, '|') end
result = #back .. ':' .. table.concat(lines, ';')
"))
            {
                // getTable replaces the stale entries, so the table holds exactly the three rows
                // that were read back.
                Assert.Equal("3:name|note;a,b|say \"hi\";x|3", Lua.Global(svr, "result"));
                // A field holding a comma or a quote is written inside quotes, each inner quote is
                // doubled, and each row ends with \n.
                Assert.Equal("name,note\n\"a,b\",\"say \"\"hi\"\"\"\nx,3\n", File.ReadAllText(Application.persistentDataPath + "/data.csv"));
            }
            File.Delete(Application.persistentDataPath + "/data.csv");
            using (LuaSvr svr = Lua.Run("ok, err = pcall(CsvHelper.getTable, {})"))
            {
                // With the file gone, getTable raises an error that names data.csv.
                Assert.Contains("data.csv", (string)Lua.Global(svr, "err"));
            }
        }
        finally
        {
            Directory.Delete(Application.persistentDataPath, true);
        }
    }

    [Fact]
    public void CustomHandedToLua()
    {
        GameObject go = new GameObject("custom");
        Custom custom = go.AddComponent<Custom>();
        using (LuaSvr svr = Lua.Run(@"
function use(c)
  c:setItem('a', 1)
  c:setItem('b', 2)
  local ok, err = pcall(c.getItem, c, 'missing')
  local t = {}
  local same, n, s = Custom.staticCustom(t, 'two', 3)
  return c:getItem('b'), ok, c:instanceCustom(), c:getTypeName(Bezier), c:getTypeName('System.String'),
    c:getInterface(), same == t and n == 'two' and s == 3
end
"))
        {
            object[] r = (object[])((LuaFunction)Lua.Global(svr, "use")).call(custom);
            // Numbers come back from Lua as double, so getItem gives 2.0, while custom["a"] on the
            // C# side equals the int 1 stored from Lua.
            Assert.Equal(new object[] { 2.0, false, 2.0, "Bezier", "System.String" }, r[..5]);
            Assert.IsAssignableFrom<Custom.IFoo>(r[5]);
            Assert.Equal(true, r[6]);
            Assert.Equal(1, custom["a"]);
        }
        UnityEngine.Object.Destroy(go);
    }
}
