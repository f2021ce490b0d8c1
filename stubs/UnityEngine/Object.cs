// Stand-in for the Unity engine's UnityEngine.Object: the base of everything the engine owns.
// A destroyed object compares equal to null; Destroy takes effect at the end of the frame.
namespace UnityEngine
{
	public class Object
	{
		static int _nextId;
		readonly int _id = ++_nextId;
		string _name = "";
		internal bool _destroyed;

		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		public int GetInstanceID()
		{
			return _id;
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o._destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		public override bool Equals(object other)
		{
			if (other != null && !(other is Object)) return false;
			return this == (Object)other;
		}

		public override int GetHashCode()
		{
			return _id;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj)) return;
			StandIn.ScheduleDestroy(obj, t);
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void DestroyObject(Object obj, float t)
		{
			Destroy(obj, t);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (IsNull(obj)) return;
			obj.DestroyNow();
		}

		/// <summary>Does the destroy: the engine's objects override it to tell their parts.</summary>
		internal virtual void DestroyNow()
		{
			_destroyed = true;
		}

		public static Object Instantiate(Object original)
		{
			return Cloner.Clone(original, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Cloner.Clone(original, t => { t.position = position; t.rotation = rotation; });
		}
	}
}
