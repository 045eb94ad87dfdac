// Stand-in for HOTween's easing curves, computed for real: time t from 0 to duration d moves the
// value from b by the change c. The last two arguments are unused by these curves.
using System;

namespace Holoville.HOTween.Core.Easing
{
    public static class Quad
    {
        public static float EaseIn(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t /= d;
            return c * t * t + b;
        }

        public static float EaseOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t /= d;
            return -c * t * (t - 2) + b;
        }

        public static float EaseInOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t /= d * 0.5f;
            if (t < 1) return c * 0.5f * t * t + b;
            t--;
            return -c * 0.5f * (t * (t - 2) - 1) + b;
        }
    }

    public static class Quart
    {
        public static float EaseIn(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t /= d;
            return c * t * t * t * t + b;
        }

        public static float EaseOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t = t / d - 1;
            return -c * (t * t * t * t - 1) + b;
        }

        public static float EaseInOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t /= d * 0.5f;
            if (t < 1) return c * 0.5f * t * t * t * t + b;
            t -= 2;
            return -c * 0.5f * (t * t * t * t - 2) + b;
        }
    }

    public static class Quint
    {
        public static float EaseIn(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t /= d;
            return c * t * t * t * t * t + b;
        }

        public static float EaseOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t = t / d - 1;
            return c * (t * t * t * t * t + 1) + b;
        }

        public static float EaseInOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            t /= d * 0.5f;
            if (t < 1) return c * 0.5f * t * t * t * t * t + b;
            t -= 2;
            return c * 0.5f * (t * t * t * t * t + 2) + b;
        }
    }

    /// <summary>Strong is the quintic curve under another name.</summary>
    public static class Strong
    {
        public static float EaseIn(float t, float b, float c, float d, float a, float p) { return Quint.EaseIn(t, b, c, d, a, p); }
        public static float EaseOut(float t, float b, float c, float d, float a, float p) { return Quint.EaseOut(t, b, c, d, a, p); }
        public static float EaseInOut(float t, float b, float c, float d, float a, float p) { return Quint.EaseInOut(t, b, c, d, a, p); }
    }

    public static class Sine
    {
        private const float HalfPi = (float)(Math.PI / 2);

        public static float EaseIn(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            return -c * (float)Math.Cos(t / d * HalfPi) + c + b;
        }

        public static float EaseOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            return c * (float)Math.Sin(t / d * HalfPi) + b;
        }

        public static float EaseInOut(float t, float b, float c, float d, float unusedOvershootOrAmplitude, float unusedPeriod)
        {
            return -c * 0.5f * ((float)Math.Cos(Math.PI * t / d) - 1) + b;
        }
    }
}
