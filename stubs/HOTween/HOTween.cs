// Stand-in for the HOTween tween engine: nothing is animated. Sequences and parameters keep what
// each call gives them and answer the queries from that. A sequence keeps its items at their
// times; Restart plays it through from its start, calling its callbacks (nested ones included) in
// time order.
using System;
using System.Collections.Generic;
using System.Linq;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween
{
    public enum EaseType
    {
        Linear = 0, EaseInSine = 1, EaseOutSine = 2, EaseInOutSine = 3, EaseInQuad = 4, EaseOutQuad = 5, EaseInOutQuad = 6,
        EaseInCubic = 7, EaseOutCubic = 8, EaseInOutCubic = 9, EaseInQuart = 10, EaseOutQuart = 11, EaseInOutQuart = 12,
        EaseInQuint = 13, EaseOutQuint = 14, EaseInOutQuint = 15, EaseInExpo = 16, EaseOutExpo = 17, EaseInOutExpo = 18,
        EaseInCirc = 19, EaseOutCirc = 20, EaseInOutCirc = 21, EaseInElastic = 22, EaseOutElastic = 23, EaseInOutElastic = 24,
        EaseInBack = 25, EaseOutBack = 26, EaseInOutBack = 27, EaseInBounce = 28, EaseOutBounce = 29, EaseInOutBounce = 30,
        AnimationCurve = 31, EaseInStrong = 32, EaseOutStrong = 33, EaseInOutStrong = 34,
    }

    public enum LoopType
    {
        Restart,
        Yoyo,
    }

    public enum UpdateType
    {
        Update,
        LateUpdate,
    }

    public interface IHOTweenComponent
    {
    }

    /// <summary>What a callback with parameters gets: the parameters it was given.</summary>
    public class TweenEvent
    {
        public object[] parms;
    }

    public class SequenceParms : ABSTweenComponentParms
    {
    }

    public class TweenParms : ABSTweenComponentParms
    {
        /// <summary>What each call was given, by method name, the last call winning.</summary>
        public readonly Dictionary<string, object[]> settings = new Dictionary<string, object[]>();
        public readonly List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();

        public bool hasProps
        {
            get { return props.Count > 0; }
        }

        private TweenParms Keep(string call, params object[] args)
        {
            // Only recorded: nothing reads these settings to play a tween, whereas HOTween uses
            // them to set up the tween they are passed to.
            settings[call] = args;
            return this;
        }

        public TweenParms PixelPerfect() { return Keep("PixelPerfect"); }
        public TweenParms SpeedBased() { return Keep("SpeedBased", true); }
        public TweenParms SpeedBased(bool speedBased) { return Keep("SpeedBased", speedBased); }
        public TweenParms Ease(AnimationCurve animationCurve) { return Keep("Ease", animationCurve); }
        public TweenParms Ease(EaseType easeType) { return Keep("Ease", easeType); }
        public TweenParms Ease(EaseType easeType, float overshootOrAmplitude) { return Keep("Ease", easeType, overshootOrAmplitude); }
        public TweenParms Ease(EaseType easeType, float amplitude, float period) { return Keep("Ease", easeType, amplitude, period); }
        public TweenParms Delay(float delay) { return Keep("Delay", delay); }
        public TweenParms Pause() { return Keep("Pause", true); }
        public TweenParms Pause(bool pause) { return Keep("Pause", pause); }
        public TweenParms Id(string id) { this.id = id; return Keep("Id", id); }
        public TweenParms IntId(int intId) { this.intId = intId; return Keep("IntId", intId); }
        public TweenParms AutoKill(bool active) { return Keep("AutoKill", active); }
        public TweenParms UpdateType(Holoville.HOTween.UpdateType updateType) { return Keep("UpdateType", updateType); }
        public TweenParms TimeScale(float timeScale) { return Keep("TimeScale", timeScale); }
        public TweenParms Loops(int loops) { return Keep("Loops", loops); }
        public TweenParms Loops(int loops, LoopType loopType) { return Keep("Loops", loops, loopType); }

        public TweenParms Prop(string propName, object endValOrPlugin) { return Prop(propName, endValOrPlugin, false); }

        public TweenParms Prop(string propName, object endVal, bool isRelative)
        {
            props.Add(new KeyValuePair<string, object>(propName, endVal));
            return Keep("Prop", propName, endVal, isRelative);
        }

        public TweenParms NewProp(string propName, object endValOrPlugin) { return NewProp(propName, endValOrPlugin, false); }

        public TweenParms NewProp(string propName, object endVal, bool isRelative)
        {
            props.Clear();
            return Prop(propName, endVal, isRelative);
        }

        public TweenParms NewProp(string propName, Plugins.Core.ABSTweenPlugin plugin) { return NewProp(propName, (object)plugin); }
        public TweenParms Prop(string propName, Plugins.Core.ABSTweenPlugin plugin) { return Prop(propName, (object)plugin); }

        public TweenParms OnStart(TweenDelegate.TweenCallback function) { return Keep("OnStart", function); }
        public TweenParms OnStart(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnStart", function, funcParms); }
        public TweenParms OnUpdate(TweenDelegate.TweenCallback function) { return Keep("OnUpdate", function); }
        public TweenParms OnUpdate(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnUpdate", function, funcParms); }
        public TweenParms OnPluginUpdated(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnPluginUpdated", function, funcParms); }
        public TweenParms OnPause(TweenDelegate.TweenCallback function) { return Keep("OnPause", function); }
        public TweenParms OnPause(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnPause", function, funcParms); }
        public TweenParms OnPlay(TweenDelegate.TweenCallback function) { return Keep("OnPlay", function); }
        public TweenParms OnPlay(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnPlay", function, funcParms); }
        public TweenParms OnRewinded(TweenDelegate.TweenCallback function) { return Keep("OnRewinded", function); }
        public TweenParms OnRewinded(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnRewinded", function, funcParms); }
        public TweenParms OnStepComplete(TweenDelegate.TweenCallback function) { return Keep("OnStepComplete", function); }
        public TweenParms OnStepComplete(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnStepComplete", function, funcParms); }
        public TweenParms OnStepComplete(GameObject sendMessageTarget, string methodName, object value, SendMessageOptions options) { return Keep("OnStepComplete", sendMessageTarget, methodName, value, options); }
        public TweenParms OnComplete(TweenDelegate.TweenCallback function) { return Keep("OnComplete", function); }
        public TweenParms OnComplete(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnComplete", function, funcParms); }
        public TweenParms OnComplete(GameObject sendMessageTarget, string methodName, object value, SendMessageOptions options) { return Keep("OnComplete", sendMessageTarget, methodName, value, options); }
        public TweenParms OnPluginOverwritten(TweenDelegate.TweenCallback function) { return Keep("OnPluginOverwritten", function); }
        public TweenParms OnPluginOverwritten(TweenDelegate.TweenCallbackWParms function, params object[] funcParms) { return Keep("OnPluginOverwritten", function, funcParms); }
        public TweenParms KeepEnabled(Behaviour[] behaviours) { return Keep("KeepEnabled", behaviours); }
        public TweenParms KeepEnabled(GameObject[] gameObjects) { return Keep("KeepEnabled", gameObjects); }
        public TweenParms KeepEnabled(Behaviour behaviour) { return Keep("KeepEnabled", behaviour); }
        public TweenParms KeepEnabled(GameObject gameObject) { return Keep("KeepEnabled", gameObject); }
        public TweenParms KeepDisabled(Behaviour[] behaviours) { return Keep("KeepDisabled", behaviours); }
        public TweenParms KeepDisabled(GameObject[] gameObjects) { return Keep("KeepDisabled", gameObjects); }
        public TweenParms KeepDisabled(Behaviour behaviour) { return Keep("KeepDisabled", behaviour); }
        public TweenParms KeepDisabled(GameObject gameObject) { return Keep("KeepDisabled", gameObject); }
    }

    public class Sequence : ABSTweenComponent
    {
        /// <summary>An item at its time: a nested tween, or a callback.</summary>
        private class Item
        {
            public float time;
            public IHOTweenComponent tween;
            public Action callback;
        }

        private readonly List<Item> items = new List<Item>();

        public Sequence() : this(null)
        {
        }

        public Sequence(SequenceParms parms)
        {
            if (parms != null)
            {
                id = parms.id;
                intId = parms.intId;
            }
        }

        private float Add(float time, IHOTweenComponent tween, Action callback)
        {
            items.Add(new Item { time = time, tween = tween, callback = callback });
            ABSTweenComponent t = tween as ABSTweenComponent;
            duration = Math.Max(duration, time + (t == null ? 0 : t.duration));
            return duration;
        }

        private float Shift(float by)
        {
            items.ForEach(i => i.time += by);
            return duration += by;
        }

        public float AppendInterval(float duration) { return this.duration += duration; }
        public float Append(IHOTweenComponent twMember) { return Add(duration, twMember, null); }
        public float Insert(float time, IHOTweenComponent twMember) { return Add(time, twMember, null); }
        public float PrependInterval(float duration) { return Shift(duration); }

        public float Prepend(IHOTweenComponent twMember)
        {
            ABSTweenComponent t = twMember as ABSTweenComponent;
            Shift(t == null ? 0 : t.duration);
            return Add(0, twMember, null);
        }

        public void AppendCallback(TweenDelegate.TweenCallback callback) { InsertCallback(duration, callback); }
        public void AppendCallback(TweenDelegate.TweenCallbackWParms callback, params object[] callbackParms) { InsertCallback(duration, callback, callbackParms); }
        public void AppendCallback(GameObject sendMessageTarget, string methodName, object value, SendMessageOptions options) { InsertCallback(duration, sendMessageTarget, methodName, value, options); }
        public void InsertCallback(float time, TweenDelegate.TweenCallback callback) { Add(time, null, () => callback()); }

        public void InsertCallback(float time, TweenDelegate.TweenCallbackWParms callback, params object[] callbackParms)
        {
            Add(time, null, () => callback(new TweenEvent { parms = callbackParms }));
        }

        public void InsertCallback(float time, GameObject sendMessageTarget, string methodName, object value, SendMessageOptions options)
        {
            // The options argument is dropped here, so SendMessage runs with its default of
            // requiring a receiver, while HOTween passes the given options on.
            Add(time, null, () => sendMessageTarget.SendMessage(methodName, value));
        }

        /// <summary>
        /// The parms argument is ignored, so id and intId keep their old values; HOTween's Clear
        /// also resets the sequence with the given parameters.
        /// </summary>
        public void Clear(SequenceParms parms)
        {
            items.Clear();
            duration = 0;
        }

        public void Rewind()
        {
            isPaused = true;
            isComplete = false;
        }

        /// <summary>Plays the sequence through from its start: every callback, nested ones too, in time order.</summary>
        public void Restart()
        {
            isPaused = false;
            // HOTween plays a restart over time; here every callback, nested ones included, runs
            // at once before Restart returns, and isComplete is set only after the last one.
            foreach (KeyValuePair<float, Action> c in Callbacks(0).OrderBy(c => c.Key))
            {
                c.Value();
            }
            isComplete = true;
        }

        private IEnumerable<KeyValuePair<float, Action>> Callbacks(float start)
        {
            foreach (Item i in items)
            {
                if (i.callback != null) yield return new KeyValuePair<float, Action>(start + i.time, i.callback);
                Sequence nested = i.tween as Sequence;
                if (nested == null) continue;
                foreach (KeyValuePair<float, Action> c in nested.Callbacks(start + i.time)) yield return c;
            }
        }

        /// <summary>The tweens placed in this sequence, at any depth.</summary>
        private IEnumerable<IHOTweenComponent> Members()
        {
            foreach (Item i in items.Where(i => i.tween != null))
            {
                yield return i.tween;
                Sequence nested = i.tween as Sequence;
                if (nested == null) continue;
                foreach (IHOTweenComponent m in nested.Members()) yield return m;
            }
        }

        private bool Tweening(Func<ABSTweenComponent, bool> match)
        {
            return !isPaused && !isComplete && (match(this) || Members().OfType<ABSTweenComponent>().Any(match));
        }

        public bool IsTweening(int id) { return Tweening(t => t.intId == id); }
        public bool IsTweening(string id) { return Tweening(t => t.id == id); }
        /// <summary>
        /// Compares target with the sequence and the placed tweens themselves; HOTween matches it
        /// against the objects the tweens animate.
        /// </summary>
        public bool IsTweening(object target) { return Tweening(t => t == target); }
        /// <summary>
        /// Looks for target among the placed tweens, at any depth; in HOTween a sequence is linked
        /// to the objects its tweens animate.
        /// </summary>
        public bool IsLinkedTo(object target) { return Members().Contains(target); }
        /// <summary>
        /// Gives the placed tweens, nested sequences included, and not the animated objects that
        /// HOTween returns.
        /// </summary>
        public List<object> GetTweenTargets() { return Members().Cast<object>().ToList(); }

        public List<IHOTweenComponent> GetTweenersByTarget(object target)
        {
            // Only top-level items are searched, and each tween is compared with target itself,
            // unlike HOTween, which matches tweeners by the object they animate.
            return items.Where(i => i.tween != null && i.tween == target).Select(i => i.tween).ToList();
        }
    }
}

namespace Holoville.HOTween.Core
{
    public class TweenDelegate
    {
        public delegate void TweenCallback();
        public delegate void TweenCallbackWParms(TweenEvent p_callbackData);
    }

    public class TweenException : Exception
    {
        public TweenException(string message) : base(message)
        {
        }
    }

    public abstract class ABSTweenComponentParms
    {
        public string id = "";
        public int intId = -1;
    }

    public abstract class ABSTweenComponent : IHOTweenComponent
    {
        public string id = "";
        public int intId = -1;
        public float duration;
        public bool isPaused;
        public bool isComplete;
        public bool isEnabled = true;
    }

    /// <summary>A snapshot of a tween.</summary>
    public class TweenInfo
    {
        public ABSTweenComponent tween;
        public bool isSequence;
        public List<object> targets;

        public TweenInfo(ABSTweenComponent tween)
        {
            this.tween = tween;
            isSequence = tween is Sequence;
            // Tweens that are not sequences get an empty list here, where HOTween lists the
            // objects they animate.
            targets = isSequence ? ((Sequence)tween).GetTweenTargets() : new List<object>();
        }

        public bool isPaused { get { return tween.isPaused; } }
        public bool isComplete { get { return tween.isComplete; } }
        public bool isEnabled { get { return tween.isEnabled; } }
    }
}

namespace Holoville.HOTween.Plugins.Core
{
    public abstract class ABSTweenPlugin
    {
    }
}
