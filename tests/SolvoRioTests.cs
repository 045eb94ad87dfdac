/*
 * Exercises SolvoRioFunc from Lua against SolvoRioSdk, whose calls list records SDK calls and
 * whose results reach the callbacks Lua registers. Callbacks and flags are static, so they outlive
 * the LuaSvr that set them.
 */
using SLua;
using SolvoRio;
using Xunit;

public class SolvoRioTests
{
    [Fact]
    public void InitReportsSuccessAndSetsIsInited()
    {
        // isInited is static and may still be true from an earlier test.
        SolvoRioFunc.isInited = false;
        using (LuaSvr svr = Lua.Run(@"
SolvoRioFunc.OninitComplete(function(code, data) initCode = code end)
SolvoRioFunc.InitGASDK('g1', true)
inited = SolvoRioFunc.isInited
"))
        {
            // The init callback gets code 0, which reads back as a double.
            Assert.Equal(0.0, Lua.Global(svr, "initCode"));
            Assert.Equal(true, Lua.Global(svr, "inited"));
            Assert.Contains("InitGASDK(g1, Game, True)", SolvoRioSdk.calls);
        }
    }

    [Fact]
    public void SignInAndSwitchUser()
    {
        using (LuaSvr svr = Lua.Run(@"
SolvoRioFunc.OnLoginComplete(function(code, data) login = code .. ' ' .. data end)
SolvoRioFunc.OnLogoutComplete(function(code) logout = code end)
before = SolvoRioFunc.IsLogined()
SolvoRioFunc.Login(false)
during, info = SolvoRioFunc.IsLogined(), SolvoRioFunc.GetUserInfo()
SolvoRioFunc.SwitchUser()
after, left = SolvoRioFunc.IsLogined(), SolvoRioFunc.GetUserInfo()
"))
        {
            Assert.Equal(false, Lua.Global(svr, "before"));
            // The login callback gets code 0 and, as data, the same text that GetUserInfo returns,
            // which names a guest.
            Assert.Equal("0 " + Lua.Global(svr, "info"), Lua.Global(svr, "login"));
            Assert.Contains("guest", (string)Lua.Global(svr, "info"));
            Assert.Equal(true, Lua.Global(svr, "during"));
            // SwitchUser fires the logout callback with 0 and leaves the user signed out with
            // empty info.
            Assert.Equal(0.0, Lua.Global(svr, "logout"));
            Assert.Equal(false, Lua.Global(svr, "after"));
            Assert.Equal("", Lua.Global(svr, "left"));
        }
    }

    [Fact]
    public void FeaturesTheSdkHasAndLacks()
    {
        SolvoRioSdk.calls.Clear();
        using (LuaSvr svr = Lua.Run(@"
local f = SolvoRioFunc
has = table.concat({tostring(f.HasUserCenter()), tostring(f.HasSwitchUser()), tostring(f.HasOfflineLogin()),
  tostring(f.HasRealNameAuth()), tostring(f.HasQuitDialog())}, ' ')
f.UserCenter(); f.ShowToolBar(); f.HideToolBar()
f.OnQuitGameButtonComplete(function(code) quit = code end)
f.QuitGameBtn()
f.OnOfflineLoginComplete(function(code, data) offline = code .. ' ' .. data end)
f.OfflineLogin()
f.RealNameAuth()
"))
        {
            // Of the five checks, only switching users is reported as available.
            Assert.Equal("false true false false false", Lua.Global(svr, "has"));
            // Only these three calls are logged. The quit, offline login and real-name calls add
            // nothing to calls, and offline login answers with code 1.
            Assert.Equal(new[] { "UserCenter()", "ShowToolBar()", "HideToolBar()" }, SolvoRioSdk.calls);
            Assert.Equal(0.0, Lua.Global(svr, "quit"));
            Assert.Equal("1 no offline login", Lua.Global(svr, "offline"));
        }
    }

    [Fact]
    public void EventsCarryTheKeptGameId()
    {
        using (LuaSvr svr = Lua.Run(@"
SolvoRioFunc.OninitComplete(nil)
SolvoRioFunc.InitGASDK('game42', false)
SolvoRioFunc.EnableDebugGA()
SolvoRioFunc.OnGAEvent('level', '{""lv"":3}', 2, true)
"))
        {
            Assert.Equal("EnableDebugGA()", SolvoRioSdk.calls[^2]);
            // The game id given to InitGASDK is kept and comes first in the GA event. The verbatim
            // string's doubled quotes reach Lua as single quotes.
            Assert.Equal("OnGAEvent(game42, level, {\"lv\":3}, 2, True)", SolvoRioSdk.calls[^1]);
        }
    }

    [Fact]
    public void PaymentResultReachesLuaUnpaid()
    {
        using (LuaSvr svr = Lua.Run("SolvoRioFunc.OnPayComplete(function(code, data) pay = code .. ' ' .. data end)"))
        {
            // Pay is called from C#, and its result still reaches the callback the script
            // registered.
            new SolvoRioSdk().Pay(new GiantPayInfo());
            Assert.Equal("1 unpaid", Lua.Global(svr, "pay"));
        }
    }
}
