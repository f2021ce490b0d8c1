// Stand-in for the HOTween tweening library's Tweener: one tween of a target's fields or
// properties (float, Vector3, Color, or string through PlugString).
using System;
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Plugins;
using UnityEngine;

namespace Holoville.HOTween
{
	public class Tweener
	{
		sealed class Member
		{
			public Func<object> get;
			public Action<object> set;
			public object from;
			public object to;
		}

		internal readonly object target;
		readonly float _duration;
		readonly TweenParms _parms;
		readonly List<Member> _members = new List<Member>();
		float _elapsed;
		bool _started;
		bool _complete;
		internal bool killed;

		internal Tweener(object target, float duration, TweenParms parms)
		{
			this.target = target;
			_duration = duration;
			_parms = parms;
			foreach (KeyValuePair<string, object> p in parms.props)
			{
				_members.Add(Find(target, p.Key, p.Value));
			}
		}

		static Member Find(object target, string name, object to)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			Member m = new Member { to = to };
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				PropertyInfo p = t.GetProperty(name, flags | BindingFlags.DeclaredOnly);
				if (p != null && p.CanRead && p.CanWrite)
				{
					m.get = () => p.GetValue(target);
					m.set = v => p.SetValue(target, v);
					return m;
				}
				FieldInfo f = t.GetField(name, flags | BindingFlags.DeclaredOnly);
				if (f != null)
				{
					m.get = () => f.GetValue(target);
					m.set = v => f.SetValue(target, v);
					return m;
				}
			}
			throw new ArgumentException("HOTween: " + target.GetType().Name + " has no property or field named " + name);
		}

		public bool isComplete
		{
			get { return _complete; }
		}

		internal void Advance(float seconds)
		{
			_elapsed += seconds;
			if (_elapsed < _parms.delay) return;
			float t = _duration <= 0f ? 1f : Math.Clamp((_elapsed - _parms.delay) / _duration, 0f, 1f);
			Apply(t);
			if (t >= 1f) Finish();
		}

		void Apply(float t)
		{
			if (!_started)
			{
				_started = true;
				foreach (Member m in _members) m.from = m.get();
			}
			float e = Ease.Evaluate(_parms.ease, t);
			foreach (Member m in _members) m.set(Between(m.from, m.to, e));
			if (_parms.onUpdate != null) _parms.onUpdate();
		}

		static object Between(object from, object to, float e)
		{
			if (to is PlugString s) return s.At((string)from ?? "", e);
			if (to is Vector3 v) { Vector3 a = (Vector3)from; return a + (v - a) * e; }
			if (to is Color c) { Color a = (Color)from; return a + (c - a) * e; }
			float f0 = Convert.ToSingle(from), f1 = Convert.ToSingle(to);
			float f = f0 + (f1 - f0) * e;
			return from is int ? (object)(int)Math.Round(f) : f;
		}

		void Finish()
		{
			_complete = true;
			if (_parms.onComplete != null) _parms.onComplete();
		}

		/// <summary>Jumps to the end values and calls OnComplete.</summary>
		public void Complete()
		{
			if (_complete || killed) return;
			Apply(1f);
			Finish();
		}

		/// <summary>Stops where it is, without OnComplete.</summary>
		public void Kill()
		{
			killed = true;
		}
	}

	static class Ease
	{
		public static float Evaluate(EaseType ease, float t)
		{
			switch (ease)
			{
				case EaseType.EaseInOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
				case EaseType.EaseInCubic: return t * t * t;
				case EaseType.EaseOutCubic: { float u = t - 1f; return u * u * u + 1f; }
				case EaseType.EaseOutQuart: { float u = t - 1f; return 1f - u * u * u * u; }
				case EaseType.EaseOutCirc: { float u = t - 1f; return (float)Math.Sqrt(1f - u * u); }
				// Ease types not listed run linear here, while HOTween applies each named curve.
				default: return t;
			}
		}
	}
}
