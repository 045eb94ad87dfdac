/*
 * Boots a Game from an in-memory main script, then checks what the script leaves in MainStart's
 * static fields and in TapDB, AppsFlyer and ShareSDK. Game's constructor takes the main script
 * followed by path and content pairs for its data folder. Start runs the script and returns the
 * game, so most tests chain it. These fields and records are static and shared across tests, so
 * some tests reset them first.
 */
using System;
using System.IO;
using System.Reflection;
using cn.sharesdk.unity3d;
using SLua;
using UnityEngine;
using Xunit;

public class MainStartTests
{
    [Fact]
    public void BootRunsMainAndRequiresThroughTheDataFolder()
    {
        // require('x.y') is answered by the file given as lua/x/y.lua, so dotted module names map
        // to folders under lua in the data folder.
        using (Game game = new Game(@"
MainStart.appId = require('x.y').hello
local ok, err = pcall(require, 'x.missing')
MainStart.channel = err
", "lua/x/y.lua", "return {hello = 'world'}").Start())
        {
            Assert.Equal("world", MainStart.appId);
            // pcall catches the missing module, and its message is kept in a field so it can be
            // checked.
            Assert.StartsWith("module 'x.missing' not found", MainStart.channel);
        }
    }

    [Fact]
    public void MainScriptErrorsReachTheCaller()
    {
        using (Game game = new Game("error('bad start')"))
        {
            // The script error arrives wrapped in TargetInvocationException, so its text is read
            // from InnerException.
            Exception e = Assert.Throws<TargetInvocationException>(() => game.Start());
            Assert.Contains("bad start", e.InnerException.Message);
        }
    }

    [Fact]
    public void SettingsRoundTripThroughLua()
    {
        using (Game game = new Game(@"
local m = MainStart
m.versionA, m.versionB, m.runBitSize, m.target = 1, 2, 64, 3
m.appId, m.appId1, m.channel, m.versionType, m.k = 'a', 'a1', 'c', 'vt', 'key'
m.IsFirstLogin, m.IsGiantReLogin, m.hasAddKey = true, true, true
m.mainStart.h = 'hh'
m.versionType = m.versionType .. m.versionA + m.versionB + m.runBitSize + m.target .. m.mainStart.h
  .. m.appId .. m.appId1 .. m.channel .. m.k .. tostring(m.IsFirstLogin and m.IsGiantReLogin and m.hasAddKey)
").Start())
        {
            Assert.Same(game.mainStart, MainStart.mainStart);
            Assert.Equal(new object[] { 1, 2, 64, 3, "a", "a1", "c", "key", true, true, true, "hh" },
                new object[] { MainStart.versionA, MainStart.versionB, MainStart.runBitSize, MainStart.target, MainStart.appId, MainStart.appId1,
                    MainStart.channel, MainStart.k, MainStart.IsFirstLogin, MainStart.IsGiantReLogin, MainStart.hasAddKey, game.mainStart.h });
            // In Lua, + binds tighter than .., so 1 + 2 + 64 + 3 becomes 70. The string is vt, 70,
            // hh, a, a1, c, key and true joined together.
            Assert.Equal("vt70hhaa1ckeytrue", MainStart.versionType);
        }
    }

    [Fact]
    public void FileHelpersFromLua()
    {
        using (Game game = new Game(@"
local m = MainStart
local root = m.channel
m.CopyFolder(root .. '/src', root .. '/dst')
m.mainStart:ShowAllFile()
m.appId = m.loadLua('x.y')
m.appId1 = m.loadLuaFull(root .. '/dst/sub/b.txt')
m.versionType = tostring(m.loadLuaFull(root .. '/none')) .. tostring(m.loadLua('none'))
m.k = m.UserMd5('ABC')
", "src/a.txt", "A", "src/sub/b.txt", "B", "dst/a.txt", "old", "lua/x/y.lua", "return 1"))
        {
            // Start is not chained here, because the script reads the data folder path from
            // MainStart.channel and ShowAllFile's console output must be captured first.
            MainStart.channel = game.data;
            StringWriter log = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(log);
            try
            {
                game.Start();
            }
            finally
            {
                Console.SetOut(stdout);
            }
            // CopyFolder replaced the existing dst/a.txt, which held "old", with the source's "A".
            Assert.Equal("A", File.ReadAllText(Path.Combine(game.data, "dst/a.txt")));
            Assert.Equal("B", MainStart.appId1);
            // loadLua returns the module file's text without running it. Both loaders give nil for
            // a missing path.
            Assert.Equal("return 1", MainStart.appId);
            Assert.Equal("nilnil", MainStart.versionType);
            Assert.Equal(Encrypt.MD5Encrypt("abc"), MainStart.k);
            Assert.Contains(Path.Combine(game.data, "dst", "sub", "b.txt") + " , ", log.ToString());

            // A new LuaSvr reaches the same static mainStart. ClearAllFile empties the data folder
            // but keeps the folder itself.
            Lua.Run("MainStart.mainStart:ClearAllFile()").Dispose();
            Assert.True(Directory.Exists(game.data));
            Assert.Empty(Directory.GetFileSystemEntries(game.data));
        }
    }

    [Fact]
    public void HandOffsReachTapDBAndAppsFlyer()
    {
        // AppsFlyer.events is static, so it is cleared before index 0 is read.
        AppsFlyer.events.Clear();
        using (Game game = new Game("MainStart.SetUserId('player9'); MainStart.mainStart:EventFun('5', 'stage')").Start())
        {
            Assert.Equal("player9", TapDB.userId);
            Assert.Equal("5", AppsFlyer.events[0].Value["stage"]);
        }
    }

    [Fact]
    public void SharesReachShareSDKAndAnswerLua()
    {
        using (Game game = new Game(@"
ShareSDKFunc.ShareContent(3, function(s) MainStart.target = s end, 'T', 'tu', 'tx', 'iu', 'u', 'su', 'c')
ShareSDKFunc.ShareImagePath(5, nil, '/p.png')
ShareSDKFunc.ShareScreenIamge(6, nil, 'T', 'tu', 'tx', 'u', 'su', 'c')
ShareSDKFunc.ShareOnlyScreenIamge(7, nil)
", "RenneVoShare.png", "old").Start())
        {
            ShareSDK sdk = ShareSDKFunc.ssdk;
            Assert.Same(game.main.GetComponent<ShareSDK>(), sdk);
            Assert.Equal(1, MainStart.target);
            // Right after the script, the last platform is 5, from ShareImagePath. The two screen
            // shares reach the SDK only after EndFrame, which leaves 7 last.
            Assert.Equal((PlatformType)5, sdk.lastPlatform);
            MonoBehaviour.EndFrame();
            Assert.Equal((PlatformType)7, sdk.lastPlatform);
            // The screen-only share uses shareType 2 and saves the screenshot under
            // persistentDataPath.
            Assert.Equal(2, sdk.lastContent.fields["shareType"]);
            string shot = Application.persistentDataPath + "/RenneVoShare.png";
            Assert.Equal(shot, sdk.lastContent.fields["imagePath"]);
            Assert.True(File.Exists(shot));

            // answer sets how the SDK replies. Fail reaches the Lua callback as 3 and Cancel as 2,
            // while the first share's default reply gave 1.
            sdk.answer = ResponseState.Fail;
            Lua.Run("ShareSDKFunc.ShareImageUrl(4, function(s) MainStart.target = s end, 'http://img')").Dispose();
            Assert.Equal(3, MainStart.target);
            Assert.Equal("http://img", sdk.lastContent.fields["imageUrl"]);
            sdk.answer = ResponseState.Cancel;
            Lua.Run("ShareSDKFunc.ShareContent(3, function(s) MainStart.target = s end, 'T', 'tu', 'tx', 'iu', 'u', 'su', 'c')").Dispose();
            Assert.Equal(2, MainStart.target);
            Assert.Equal(4, sdk.lastContent.fields["shareType"]);
            Assert.Equal("su", sdk.lastContent.fields["siteUrl"]);
        }
    }

    [Fact]
    public void RestartRunsMainAfreshAndDestroyEndsLua()
    {
        using (Game game = new Game(@"
MainStart.versionA = MainStart.versionA + 1
MainStart.appId = tostring(seen)
seen = true
if MainStart.versionA == 1 then MainStart.mainStart:Restart() else MainStart.mainStart:DestroyLuaSvr() end
"))
        {
            // versionA is static and may hold a value from another test, so it starts from 0.
            MainStart.versionA = 0;
            game.Start();
            Assert.Equal(1, MainStart.versionA);
            // The first run ends in Restart, which takes effect on the next Update. Main then runs
            // again in a fresh state, so the global seen reads nil and versionA becomes 2.
            game.main.SendMessage("Update");
            Assert.Equal(2, MainStart.versionA);
            Assert.Equal("nil", MainStart.appId);
            // The second run called DestroyLuaSvr, so later Updates run nothing and the private
            // luaSvr field stays null.
            game.main.SendMessage("Update");
            game.main.SendMessage("Update");
            Assert.Equal(2, MainStart.versionA);
            Assert.Null(typeof(MainStart).GetField("luaSvr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game.mainStart));
        }
    }
}
