/*
 * Drives TapDB and AppsFlyer through the Lua bindings SdkFunction and AppsFlyerManager, then reads
 * what those static classes recorded.
 */
using SLua;
using Xunit;

public class SdkTests
{
    [Fact]
    public void TapDBGetsWhatLuaReports()
    {
        using (LuaSvr svr = Lua.Run(@"
SdkFunction.onStart('app1', 'store', '1.2')
SdkFunction.setLevel(7)
SdkFunction.setServer('s1', 2)
SdkFunction.setUser('u1', 'Ann', 0, 1, 30)
"))
        {
            Assert.Equal(new[] { "app1", "store", "1.2", "started" }, new[] { TapDB.appId, TapDB.channel, TapDB.version, TapDB.state });
            Assert.Equal(7, TapDB.level);
            Assert.Equal("s1", TapDB.server);
            // setUser's third and fourth numbers pick type and sex. Here 0 gives anonymous and 1
            // gives female, and the age of 30 passes through unchanged.
            Assert.Equal(new object[] { "u1", "Ann", TGTUserType.TGTTypeAnonymous, TGTUserSex.TGTSexFemale, 30 },
                new object[] { TapDB.userId, TapDB.userName, TapDB.userType, TapDB.userSex, TapDB.userAge });
            // TapDB state is static, so a separate short-lived LuaSvr can still move it to resumed
            // and then stopped.
            Lua.Run("SdkFunction.onResume()").Dispose();
            Assert.Equal("resumed", TapDB.state);
            Lua.Run("SdkFunction.onStop()").Dispose();
            Assert.Equal("stopped", TapDB.state);
        }
    }

    [Theory]
    [InlineData("SdkFunction.setUser('u2')", TGTUserSex.TGTSexMale, "")]
    [InlineData("SdkFunction.setUser('u2', 'Bo', 1, 2)", TGTUserSex.TGTSexUnknown, "Bo")]
    [InlineData("SdkFunction.setUser('u2', 'Bo', 5, 9)", TGTUserSex.TGTSexMale, "Bo")]
    public void SetUserMapsSexAndReportsNonZeroTypeRegistered(string script, TGTUserSex sex, string name)
    {
        Lua.Run(script).Dispose();
        Assert.Equal(sex, TapDB.userSex);
        Assert.Equal(name, TapDB.userName);
        Assert.Equal(TGTUserType.TGTTypeRegistered, TapDB.userType);
        Assert.Equal(0, TapDB.userAge);
    }

    [Fact]
    public void AppsFlyerGetsBothKindsOfEvent()
    {
        AppsFlyer.events.Clear();
        using (LuaSvr svr = Lua.Run(@"
AppsFlyerManager.SendCustomEvent('42', 'level_up')
AppsFlyerManager.SendCustomRichEvent('buy', {'item', 'price'}, {'sword', '9'})
ok, err = pcall(AppsFlyerManager.SendCustomRichEvent, 'bad', {'a', 'b'}, {'1'})
"))
        {
            // The third call has two keys but one value, so it fails with an out-of-bounds error
            // and adds no event, leaving two.
            Assert.Equal(2, AppsFlyer.events.Count);
            Assert.Equal("level_up", AppsFlyer.events[0].Key);
            Assert.Equal("42", AppsFlyer.events[0].Value["level_up"]);
            Assert.Equal("buy", AppsFlyer.events[1].Key);
            Assert.Equal("sword", AppsFlyer.events[1].Value["item"]);
            Assert.Equal("9", AppsFlyer.events[1].Value["price"]);
            Assert.Equal(false, Lua.Global(svr, "ok"));
            Assert.Contains("outside the bounds", (string)Lua.Global(svr, "err"));
        }
    }
}
