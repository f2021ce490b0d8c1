// Stand-in for the HOTween tweening library (Holoville.HOTween): HOTween.To moves fields or
// properties of a target, by name, to their end values over the given seconds with the ease, on
// the engine's frames, then calls OnComplete.
using System.Collections.Generic;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween
{
	public enum EaseType
	{
		Linear,
		EaseInOutSine,
		EaseInCubic,
		EaseOutCubic,
		EaseOutQuart,
		EaseOutCirc,
	}

	public static class HOTween
	{
		/// <summary>Runs the tweens each frame; made again when the engine has dropped it.</summary>
		sealed class Runner : MonoBehaviour
		{
			internal readonly List<Tweener> tweens = new List<Tweener>();

			void Update()
			{
				foreach (Tweener t in tweens.ToArray())
				{
					if (t.target is Object o && o == null) t.Kill();
					if (!t.killed) t.Advance(Time.deltaTime);
				}
				tweens.RemoveAll(t => t.killed || t.isComplete);
			}
		}

		static Runner _runner;

		static Runner runner
		{
			get
			{
				if (_runner == null) _runner = new GameObject("HOTween").AddComponent<Runner>();
				return _runner;
			}
		}

		public static Tweener To(object target, float duration, TweenParms parms)
		{
			Tweener t = new Tweener(target, duration, parms);
			runner.tweens.Add(t);
			return t;
		}

		/// <summary>Puts the target's tweens at their end, with their OnComplete; returns how many.</summary>
		public static int Complete(object target)
		{
			int n = 0;
			foreach (Tweener t in Of(target))
			{
				t.Complete();
				n++;
			}
			return n;
		}

		/// <summary>Stops the target's tweens where they are; returns how many.</summary>
		public static int Kill(object target)
		{
			int n = 0;
			foreach (Tweener t in Of(target))
			{
				t.Kill();
				n++;
			}
			return n;
		}

		static List<Tweener> Of(object target)
		{
			List<Tweener> found = new List<Tweener>();
			if (_runner == null) return found;
			foreach (Tweener t in _runner.tweens)
			{
				if (t.target == target && !t.killed && !t.isComplete) found.Add(t);
			}
			return found;
		}
	}

	public class TweenParms
	{
		internal readonly List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();
		internal EaseType ease = EaseType.EaseOutQuart;
		internal float delay;
		internal TweenDelegate.TweenCallback onComplete;
		internal TweenDelegate.TweenCallback onUpdate;

		public TweenParms Prop(string propName, object endValue)
		{
			props.Add(new KeyValuePair<string, object>(propName, endValue));
			return this;
		}

		public TweenParms Ease(EaseType easeType)
		{
			ease = easeType;
			return this;
		}

		public TweenParms Delay(float delay)
		{
			this.delay = delay;
			return this;
		}

		public TweenParms OnComplete(TweenDelegate.TweenCallback function)
		{
			onComplete = function;
			return this;
		}

		public TweenParms OnUpdate(TweenDelegate.TweenCallback function)
		{
			onUpdate = function;
			return this;
		}
	}
}

namespace Holoville.HOTween.Core
{
	public class TweenDelegate
	{
		public delegate void TweenCallback();
	}
}
