// Stand-in for the Spine runtime's animation data: a small working replacement holding a
// skeleton's animations and the mix times between them.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class Animation
    {
        public string Name { get; private set; }

        public Animation(string name)
        {
            Name = name;
        }
    }

    public class SkeletonData
    {
        public readonly List<Animation> Animations = new List<Animation>();

        /// <summary>The animation of that name, or null.</summary>
        public Animation FindAnimation(string animationName)
        {
            // A null name gives null here; the Spine runtime throws ArgumentNullException.
            return Animations.Find(a => a.Name == animationName);
        }
    }

    public class AnimationStateData
    {
        private readonly Dictionary<KeyValuePair<Animation, Animation>, float> mixes = new Dictionary<KeyValuePair<Animation, Animation>, float>();

        public SkeletonData SkeletonData { get; private set; }
        public float DefaultMix { get; set; }

        public AnimationStateData(SkeletonData skeletonData)
        {
            SkeletonData = skeletonData;
        }

        public void SetMix(string fromName, string toName, float duration)
        {
            SetMix(Find(fromName), Find(toName), duration);
        }

        public void SetMix(Animation from, Animation to, float duration)
        {
            // A null from or to is stored without a check in this stub, unlike the Spine runtime,
            // which throws ArgumentNullException.
            mixes[new KeyValuePair<Animation, Animation>(from, to)] = duration;
        }

        /// <summary>The mix set for the pair, else DefaultMix.</summary>
        public float GetMix(Animation from, Animation to)
        {
            float duration;
            return mixes.TryGetValue(new KeyValuePair<Animation, Animation>(from, to), out duration) ? duration : DefaultMix;
        }

        private Animation Find(string name)
        {
            Animation a = SkeletonData.FindAnimation(name);
            if (a == null) throw new ArgumentException("Animation not found: " + name);
            return a;
        }
    }
}
