/*
 * Exercises third-party library bindings from Lua: HOTween easing curves, sequences and tween
 * parameters, Spine animation mixing, and Facebook SDK JSON, event names, version and access
 * token. Objects are built on one side and checked on the other, either by calling a Lua function
 * with C# arguments or by reading Lua globals after the script runs. Lua numbers come back to C#
 * as double, so counts are compared as 3.0 or 1.0.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using Holoville.HOTween;
using SLua;
using Xunit;

public class LibraryBindingTests
{
    [Fact]
    public void EasingCurvesFromLua()
    {
        using (LuaSvr svr = Lua.Run(@"
local E = Holoville.HOTween.Core.Easing
local out = {}
for _, name in ipairs({'Quad', 'Quart', 'Quint', 'Sine', 'Strong'}) do
  for _, f in ipairs({'EaseIn', 'EaseOut', 'EaseInOut'}) do
    local row = {}
    for _, t in ipairs({0, 1, 2}) do row[#row + 1] = string.format('%.4f', E[name][f](t, 10, 20, 2, 0, 0)) end
    out[#out + 1] = name .. '.' .. f .. ' ' .. table.concat(row, ' ')
  end
end
result = table.concat(out, '\n')
"))
        {
            // The arguments are time, start 10, change 20, duration 2, then two zeros. At t = 1,
            // half the duration, Quad.EaseIn gives 10 + 20 * 0.5^2 = 15, Quart gives 11.25, Quint
            // and Strong give 10.625, and Sine gives 30 - 20 * cos(pi/4) ≈ 15.8579. Every
            // EaseInOut gives the midpoint 20, and t = 0 and t = 2 give 10 and 30.
            Assert.Equal(string.Join("\n",
                "Quad.EaseIn 10.0000 15.0000 30.0000", "Quad.EaseOut 10.0000 25.0000 30.0000", "Quad.EaseInOut 10.0000 20.0000 30.0000",
                "Quart.EaseIn 10.0000 11.2500 30.0000", "Quart.EaseOut 10.0000 28.7500 30.0000", "Quart.EaseInOut 10.0000 20.0000 30.0000",
                "Quint.EaseIn 10.0000 10.6250 30.0000", "Quint.EaseOut 10.0000 29.3750 30.0000", "Quint.EaseInOut 10.0000 20.0000 30.0000",
                "Sine.EaseIn 10.0000 15.8579 30.0000", "Sine.EaseOut 10.0000 24.1421 30.0000", "Sine.EaseInOut 10.0000 20.0000 30.0000",
                "Strong.EaseIn 10.0000 10.6250 30.0000", "Strong.EaseOut 10.0000 29.3750 30.0000", "Strong.EaseInOut 10.0000 20.0000 30.0000"),
                Lua.Global(svr, "result"));
        }
    }

    [Fact]
    public void SequencesCallBackInOrderOnRestart()
    {
        // The named parms give the inner sequence the id that IsTweening looks up.
        SequenceParms named = new SequenceParms();
        named.id = "inner";
        using (LuaSvr svr = Lua.Run(@"
function build(parms)
  local log = {}
  local S = Holoville.HOTween.Sequence
  local inner = S(parms)
  inner:AppendInterval(1)
  inner:AppendCallback(function() log[#log + 1] = 'inner' end)
  local seq = S()
  seq:AppendCallback(function() log[#log + 1] = 'start' end)
  seq:AppendInterval(2)
  seq:AppendCallback(function(e) log[#log + 1] = 'with ' .. e.parms[1] .. #e.parms end, 'a')
  local total = seq:Append(inner)
  seq:InsertCallback(2.5, function() log[#log + 1] = 'middle' end)
  seq:PrependInterval(1)
  local before = seq:IsTweening('inner')
  seq:Restart()
  local ok, err = pcall(seq.IsTweening, seq)
  return table.concat(log, ','), total, before, seq:IsLinkedTo(inner), #seq:GetTweenTargets(), seq:GetTweenTargets()[1] == inner, err
end
"))
        {
            object[] r = (object[])((LuaFunction)Lua.Global(svr, "build")).call(named);
            // Append returns the length so far, 2 + 1 = 3. PrependInterval(1) shifts everything by
            // 1, so the callbacks fall at 1 (start), 3 (with 'a', whose parms hold one item), 3.5
            // (inserted at 2.5) and 4 (end of inner), and Restart logs them in that order. Only
            // the error text from "No" onward is compared.
            Assert.Equal(new object[] { "start,with a1,middle,inner", 3.0, true, true, 1.0, true, "No matched override function to call" },
                new[] { r[0], r[1], r[2], r[3], r[4], r[5], ((string)r[6]).Substring(((string)r[6]).IndexOf("No")) });
        }
    }

    [Fact]
    public void TweenParmsChainAndTweenInfo()
    {
        using (LuaSvr svr = Lua.Run(@"
local H = Holoville.HOTween
local p = H.TweenParms()
before = p.hasProps
chained = p:Prop('x', 5):Ease(H.EaseType.EaseOutQuad):Loops(3, 1):Delay(0.5):OnComplete(function() end) == p
after = p.hasProps
parms = p
local info = H.Core.TweenInfo(H.Sequence())
isSequence, paused, tweenOk = info.isSequence, info.isPaused, info.tween ~= nil
local ok, e = pcall(error, H.Core.TweenException('bad tween'))
exception = e.Message
"))
        {
            TweenParms p = (TweenParms)Lua.Global(svr, "parms");
            // The chain's last call returns p itself, and hasProps turns true once Prop is set.
            Assert.Equal(false, Lua.Global(svr, "before"));
            Assert.Equal(true, Lua.Global(svr, "chained"));
            Assert.Equal(true, Lua.Global(svr, "after"));
            Assert.Equal(EaseType.EaseOutQuad, p.settings["Ease"][0]);
            // settings keeps each call's arguments; the loop type passed as 1 is stored as
            // LoopType.Yoyo.
            Assert.Equal(new object[] { 3, LoopType.Yoyo }, p.settings["Loops"]);
            // The Lua function passed to OnComplete arrives as a TweenCallback delegate.
            Assert.IsType<Holoville.HOTween.Core.TweenDelegate.TweenCallback>(p.settings["OnComplete"][0]);
            Assert.Equal(new object[] { true, false, true }, new[] { Lua.Global(svr, "isSequence"), Lua.Global(svr, "paused"), Lua.Global(svr, "tweenOk") });
            // pcall returns the thrown TweenException object, and the script reads its Message.
            Assert.Equal("bad tween", Lua.Global(svr, "exception"));
        }
    }

    [Fact]
    public void SpineMixesByNameAndAnimation()
    {
        Spine.SkeletonData skeleton = new Spine.SkeletonData();
        skeleton.Animations.Add(new Spine.Animation("run"));
        skeleton.Animations.Add(new Spine.Animation("jump"));
        using (LuaSvr svr = Lua.Run(@"
function mix(skeleton, run, jump)
  local data = Spine.AnimationStateData(skeleton)
  data.DefaultMix = 0.25
  data:SetMix('run', 'jump', 0.5)
  data:SetMix(jump, run, 0.75)
  local ok, err = pcall(data.SetMix, data, 'run', 'fly', 1)
  return data:GetMix(run, jump), data:GetMix(jump, run), data:GetMix(run, run), data.SkeletonData == skeleton, err
end
"))
        {
            object[] r = (object[])((LuaFunction)Lua.Global(svr, "mix")).call(skeleton, skeleton.FindAnimation("run"), skeleton.FindAnimation("jump"));
            // SetMix accepts names or Animation objects, and a pair that was never set falls back
            // to DefaultMix, 0.25.
            Assert.Equal(new object[] { 0.5, 0.75, 0.25, true }, r[..4]);
            // An unknown animation name makes SetMix raise an error that names it.
            Assert.Contains("Animation not found: fly", (string)r[4]);
        }
    }

    [Fact]
    public void FacebookJsonTokenNamesAndBuild()
    {
        try
        {
            // CurrentAccessToken is static, so it is cleared here and in finally to keep any token
            // from reaching other tests.
            AccessToken.CurrentAccessToken = null;
            using (LuaSvr svr = Lua.Run(@"
local F = Facebook
local obj = F.MiniJSON.Json.Deserialize('{""a"":{""b"":[1,2.5,""x"",true,null]},""n"":7}')
read = obj.a.b[2] .. ' ' .. obj.a.b[3] .. ' ' .. tostring(obj.a.b[4]) .. ' ' .. #obj.a.b .. ' ' .. obj.n
json = F.MiniJSON.Json.Serialize({list = {1, 'two'}, inner = {ok = true}})
noToken = F.Unity.AccessToken.CurrentAccessToken == nil
names = F.Unity.AppEventName.Purchased .. ' ' .. F.Unity.AppEventParameterName.RegistrationMethod
build = F.Unity.FacebookSdkVersion.Build
function token()
  local t = F.Unity.AccessToken.CurrentAccessToken
  return t.TokenString, t.UserId, t.ExpirationTime.Year, t.Permissions[2]
end
"))
            {
                // Lua indices start at 1, so b[2] is 2.5, and # counts all five items, the
                // trailing null included.
                Assert.Equal("2.5 x true 5 7", Lua.Global(svr, "read"));
                Dictionary<string, object> json = (Dictionary<string, object>)Facebook.MiniJSON.Json.Deserialize((string)Lua.Global(svr, "json"));
                // Serialize turns the Lua table into JSON, and when it is read back, whole numbers
                // come as long.
                Assert.Equal(new List<object> { 1L, "two" }, json["list"]);
                Assert.Equal(true, ((Dictionary<string, object>)json["inner"])["ok"]);
                Assert.Equal(true, Lua.Global(svr, "noToken"));
                Assert.Equal("fb_mobile_purchase fb_registration_method", Lua.Global(svr, "names"));
                Assert.Equal(FacebookSdkVersion.Build, Lua.Global(svr, "build"));

                // token() reads CurrentAccessToken when it is called, so it sees the token set
                // here after the script ran; Permissions[2] is the second entry.
                AccessToken.CurrentAccessToken = new AccessToken("tok", "u7", new DateTime(2030, 1, 2), new[] { "email", "public_profile" }, null);
                Assert.Equal(new object[] { "tok", "u7", 2030.0, "public_profile" }, ((LuaFunction)Lua.Global(svr, "token")).call());
            }
        }
        finally
        {
            AccessToken.CurrentAccessToken = null;
        }
    }
}
