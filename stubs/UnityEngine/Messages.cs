// Part of the Unity engine stand-in: calls a script's methods by name, non-public ones too, as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	static class Messages
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<(Type, string, bool), MethodInfo> _cache = new Dictionary<(Type, string, bool), MethodInfo>();

		/// <summary>The method of that name on the type or its bases: with one parameter if withArg, else with none.</summary>
		static MethodInfo Find(Type type, string name, bool withArg)
		{
			MethodInfo found;
			if (_cache.TryGetValue((type, name, withArg), out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(Flags))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					int n = m.GetParameters().Length;
					if (n == 0 && !withArg) { found = m; break; }
					if (n == 1 && withArg) { found = m; break; }
				}
			}
			_cache[(type, name, withArg)] = found;
			return found;
		}

		/// <summary>Calls the method if the object has it; false if it has none.</summary>
		public static bool Send(object target, string name, object arg)
		{
			MethodInfo m = (arg != null ? Find(target.GetType(), name, true) : null) ?? Find(target.GetType(), name, false);
			if (m == null && arg == null) m = Find(target.GetType(), name, true);
			if (m == null) return false;
			Call(target, m, m.GetParameters().Length == 0 ? null : new object[] { arg });
			return true;
		}

		/// <summary>Calls the method and returns what it returns (null when it has none or it throws).</summary>
		public static object Invoke(object target, string name, object arg, bool logMissing)
		{
			MethodInfo m = (arg != null ? Find(target.GetType(), name, true) : null) ?? Find(target.GetType(), name, false);
			if (m == null)
			{
				if (logMissing) Debug.LogError("Trying to call method " + target.GetType().Name + "." + name + " that was not found.");
				return null;
			}
			return Call(target, m, m.GetParameters().Length == 0 ? null : new object[] { arg });
		}

		static object Call(object target, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
		}

		/// <summary>Whether the type (or a base below the engine's own) declares the message.</summary>
		public static bool Has(Type type, string name)
		{
			MethodInfo m = Find(type, name, false);
			return m != null;
		}
	}
}
