// Stand-in for DOTween (DG.Tweening), which cannot be had here: the tweens this project starts, moved
// linearly frame by frame by Host.Frame.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public class Tween
    {
        private static readonly List<Tween> _running = new List<Tween>();
        private readonly UnityEngine.Object _target;
        private readonly float _duration;
        private readonly Func<Action<float>> _begin;
        private Action<float> _apply;
        private float _delay;
        private float _time;
        private TweenCallback _onComplete;

        /// <summary>
        /// begin reads the target's value when the delay is over and gives what sets it at a fraction of the way.
        /// </summary>
        internal Tween(UnityEngine.Object target, float duration, Func<Action<float>> begin)
        {
            _target = target;
            _duration = duration;
            _begin = begin;
            _running.Add(this);
        }

        public Tween SetDelay(float delay)
        {
            _delay = delay;
            return this;
        }

        public Tween OnComplete(TweenCallback action)
        {
            _onComplete = action;
            return this;
        }

        internal static void Advance(float deltaTime)
        {
            foreach (var tween in _running.ToArray())
                if (!tween.Step(deltaTime))
                    _running.Remove(tween);
        }

        /// <summary>
        /// False once the tween is over: done, or its target destroyed.
        /// </summary>
        private bool Step(float deltaTime)
        {
            if (_target is not null && !_target)
                return false;
            _time += deltaTime;
            if (_time < _delay)
                return true;
            _apply ??= _begin();
            // Linear in this stub. DOTween's default ease is OutQuad, so values partway through a
            // tween differ.
            float done = _duration > 0 ? Math.Min((_time - _delay) / _duration, 1) : 1;
            _apply(done);
            if (done < 1)
                return true;
            _onComplete?.Invoke();
            return false;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tween DOMove(this Transform target, Vector3 endValue, float duration) =>
            To(target, () => target.position, value => target.position = value, endValue, duration);

        public static Tween DOScale(this Transform target, float endValue, float duration) =>
            To(target, () => target.localScale, value => target.localScale = value, new Vector3(endValue, endValue, endValue), duration);

        public static Tween DOFade(this Image target, float endValue, float duration) =>
            To(target, () => new Vector3(target.color.a, 0, 0), value => target.color = new Color(target.color.r, target.color.g, target.color.b, value.x), new Vector3(endValue, 0, 0), duration);

        private static Tween To(UnityEngine.Object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration) =>
            new Tween(target, duration, () =>
            {
                var start = getter();
                return done => setter(start + (endValue - start) * done);
            });
    }

    public static class DOVirtual
    {
        public static Tween DelayedCall(float delay, TweenCallback callback) =>
            new Tween(null, 0, () => done => { }).SetDelay(delay).OnComplete(callback);
    }
}
