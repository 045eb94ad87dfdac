// Stand-in for Unity's legacy Animation component: it holds clips by name and records what it was
// asked to play; nothing is animated. AnimationCurve is only a type here.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; }
    }

    public class AnimationCurve
    {
    }

    public class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();

        /// <summary>The clip last started by Play or CrossFade, and the fade it was given (0 for Play).</summary>
        public string playing { get; private set; }
        public float fadeLength { get; private set; }

        public void AddClip(AnimationClip clip, string newName)
        {
            clips[newName] = clip;
        }

        public AnimationClip GetClip(string name)
        {
            AnimationClip clip;
            return clips.TryGetValue(name, out clip) ? clip : null;
        }

        public bool Play(string animation)
        {
            playing = animation;
            fadeLength = 0;
            return clips.ContainsKey(animation);
        }

        public void CrossFade(string animation, float fadeLength)
        {
            playing = animation;
            this.fadeLength = fadeLength;
        }
    }
}
