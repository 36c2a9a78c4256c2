// Stand-in for the TweenEngine library (a C# port of the Universal Tween Engine): a small working
// tween engine with the members the game calls. A tween moves its target's values from where they
// stand when it starts to start + the relative target, over its duration in seconds, through the
// accessor registered for the target's type, and ends exactly on the target.
using System;
using System.Collections.Generic;

namespace TweenEngine
{
    public interface IBaseAcessor
    {
    }

    public interface IBaseTweenAcessor
    {
        int getValues(IBaseAcessor target, int tweenType, float[] returnValues);
        void setValues(IBaseAcessor target, int tweenType, float[] newValues);
    }

    /// <summary>Maps the elapsed fraction of a tween (0 to 1) to the fraction of its change.</summary>
    public delegate float TweenEquation(float t);

    public static class TweenEquations
    {
        public static readonly TweenEquation easeInOutBack = t =>
        {
            float s = 1.70158f * 1.525f;
            t *= 2;
            if (t < 1)
            {
                return 0.5f * (t * t * ((s + 1) * t - s));
            }
            t -= 2;
            return 0.5f * (t * t * ((s + 1) * t + s) + 2);
        };

        public static readonly TweenEquation easeOutElastic = t =>
        {
            if (t <= 0 || t >= 1)
            {
                return t <= 0 ? 0 : 1;
            }
            float p = 0.3f;
            float s = p / 4;
            return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - s) * (2 * Math.PI) / p) + 1);
        };
    }

    public class Tween
    {
        static readonly Dictionary<Type, IBaseTweenAcessor> accessors = new Dictionary<Type, IBaseTweenAcessor>();

        readonly IBaseAcessor target;
        readonly int tweenType;
        readonly float duration;
        TweenEquation equation = t => t;
        float[] relative = new float[0];
        float[] startValues, targetValues, current;
        float elapsed;

        Tween(IBaseAcessor target, int tweenType, float duration)
        {
            this.target = target;
            this.tweenType = tweenType;
            this.duration = duration;
        }

        public static void registerAccessor(Type someClass, IBaseTweenAcessor defaultAccessor)
        {
            accessors[someClass] = defaultAccessor;
        }

        public static Tween to(IBaseAcessor target, int tweenType, float duration)
        {
            return new Tween(target, tweenType, duration);
        }

        public Tween ease(TweenEquation easeEquation)
        {
            equation = easeEquation;
            return this;
        }

        public Tween targetRelative(params float[] targetValues)
        {
            relative = targetValues;
            return this;
        }

        public Tween start(TweenManager manager)
        {
            var values = new float[Math.Max(relative.Length, 2)];
            int count = accessors[target.GetType()].getValues(target, tweenType, values);
            startValues = new float[count];
            targetValues = new float[count];
            current = new float[count];
            for (int i = 0; i < count; i++)
            {
                startValues[i] = values[i];
                targetValues[i] = values[i] + (i < relative.Length ? relative[i] : 0);
            }
            manager.add(this);
            return this;
        }

        /// <summary>Moves the tween on by delta seconds; true once it has reached its target.</summary>
        internal bool update(float delta)
        {
            elapsed += delta;
            bool finished = elapsed >= duration;
            float fraction = finished ? 1 : equation(elapsed / duration);
            for (int i = 0; i < current.Length; i++)
            {
                current[i] = finished ? targetValues[i] : startValues[i] + (targetValues[i] - startValues[i]) * fraction;
            }
            accessors[target.GetType()].setValues(target, tweenType, current);
            return finished;
        }
    }

    public class TweenManager
    {
        readonly List<Tween> running = new List<Tween>();

        internal void add(Tween tween)
        {
            running.Add(tween);
        }

        public void update(float delta)
        {
            running.RemoveAll(tween => tween.update(delta));
        }
    }
}
