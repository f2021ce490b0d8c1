// The Unity engine stand-in's own frame loop (no Unity type): it holds every live object, runs the
// scripts' messages in the engine's order, resumes coroutines and invokes, and does deferred destroys.
// Used by the player and the tests.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class StandIn
	{
		sealed class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due;
			public float repeat;
		}

		sealed class PendingDestroy
		{
			public Object target;
			public float due;
		}

		static readonly List<GameObject> _gameObjects = new List<GameObject>();
		static readonly List<Coroutine> _coroutines = new List<Coroutine>();
		static readonly List<Invocation> _invocations = new List<Invocation>();
		static readonly List<PendingDestroy> _destroys = new List<PendingDestroy>();

		/// <summary>The folder that Resources.Load reads.</summary>
		public static string resourcesPath = "Resources";

		/// <summary>The prefab placeholders that Resources.Load has built, by path.</summary>
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

		/// <summary>Builds the first level, active, and names it Application.loadedLevelName.</summary>
		public static GameObject LoadFirstLevel(string levelName)
		{
			Application._loadedLevelName = levelName;
			return Levels.Build(levelName, true);
		}

		/// <summary>Runs one frame: Start, Update, invokes, coroutines, LateUpdate, OnPreRender, end of frame, destroys.</summary>
		public static void Step()
		{
			Time._frameCount++;
			Time._time += Time.timeScale / 30.0;
			// No FixedUpdate, physics or OnGUI messages are ever sent: a frame here carries only
			// the steps named in the summary.
			RunStarts();
			ForEachRunning("Update");
			// Animation advances here, before invokes and coroutines resume, whereas in the engine
			// the coroutines waiting on null or WaitForSeconds resume after Update and ahead of
			// the animation step.
			Animate();
			RunInvokes();
			RunCoroutines(false);
			ForEachRunning("LateUpdate");
			PreRender();
			RunCoroutines(true);
			RunDestroys();
		}

		/// <summary>Steps until done() holds; false if it did not within maxFrames.</summary>
		public static bool RunUntil(Func<bool> done, int maxFrames)
		{
			for (int i = 0; i < maxFrames; i++)
			{
				if (done()) return true;
				Step();
			}
			return done();
		}

		/// <summary>Drops every object, coroutine and invoke, and starts time again.</summary>
		public static void Reset()
		{
			foreach (GameObject go in _gameObjects.ToArray())
			{
				go._destroyed = true;
				foreach (Component c in go._components) c._destroyed = true;
			}
			_gameObjects.Clear();
			_coroutines.Clear();
			_invocations.Clear();
			_destroys.Clear();
			prefabs.Clear();
			Time._time = 0.0;
			Time._frameCount = 0;
			Time.timeScale = 1f;
			Application._loadedLevelName = "";
			Random.Reset();
		}

		internal static void Register(GameObject go)
		{
			_gameObjects.Add(go);
		}

		internal static void Unregister(GameObject go)
		{
			_gameObjects.Remove(go);
		}

		internal static GameObject[] AllGameObjects()
		{
			return _gameObjects.ToArray();
		}

		/// <summary>Every live object of the type, inactive ones too.</summary>
		internal static List<Object> AllObjects(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in _gameObjects)
			{
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go._components)
				{
					if (type.IsInstanceOfType(c)) found.Add(c);
				}
			}
			return found;
		}

		static bool Running(MonoBehaviour mb)
		{
			return !mb._destroyed && mb.enabled && mb._gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject go in _gameObjects)
			{
				foreach (Component c in go._components)
				{
					if (c is MonoBehaviour mb) all.Add(mb);
				}
			}
			return all;
		}

		static void RunStarts()
		{
			bool any = true;
			while (any)
			{
				any = false;
				foreach (MonoBehaviour mb in Behaviours())
				{
					if (mb._started || !Running(mb)) continue;
					any = true;
					CallStart(mb);
				}
			}
		}

		static void CallStart(MonoBehaviour mb)
		{
			mb._started = true;
			if (Messages.Invoke(mb, "Start", null, false) is IEnumerator routine) StartCoroutine(mb, routine, null);
		}

		static void ForEachRunning(string message)
		{
			foreach (MonoBehaviour mb in Behaviours())
			{
				if (!Running(mb)) continue;
				if (!mb._started)
				{
					CallStart(mb);
					continue;
				}
				Messages.Send(mb, message, null);
			}
		}

		/// <summary>The engine's own animation components move on by the frame's time.</summary>
		static void Animate()
		{
			foreach (Animation a in AllObjects(typeof(Animation)))
			{
				if (a._gameObject.activeInHierarchy && a.enabled && !a._destroyed) a.Advance(Time.deltaTime);
			}
		}

		/// <summary>Before each enabled camera would draw: OnPreRender to the scripts on its object.</summary>
		static void PreRender()
		{
			// Cameras are visited in the order their objects were registered, not sorted by
			// Camera.depth as the engine renders them.
			foreach (GameObject go in _gameObjects.ToArray())
			{
				Camera camera = go.GetComponent<Camera>();
				if (camera == null || !camera.enabled || !go.activeInHierarchy) continue;
				foreach (Component c in go._components.ToArray())
				{
					if (c is MonoBehaviour mb && Running(mb)) Messages.Send(mb, "OnPreRender", null);
				}
			}
		}

		/// <summary>Awake (once) and OnEnable for a component that is now in an active hierarchy.</summary>
		internal static void Awaken(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			if (!mb._awoken)
			{
				mb._awoken = true;
				Messages.Send(mb, "Awake", null);
			}
			if (mb.enabled && !mb._destroyed && mb._gameObject.activeInHierarchy) Messages.Send(mb, "OnEnable", null);
		}

		/// <summary>Fires OnEnable or OnDisable down the hierarchy if the object's activeInHierarchy changed.</summary>
		internal static void ActivationChanged(GameObject go, bool wasActive)
		{
			bool now = go.activeInHierarchy;
			if (now == wasActive) return;
			if (now) Activate(go);
			else Deactivate(go);
		}

		static void Activate(GameObject go)
		{
			if (!go.activeSelf) return;
			foreach (Component c in go._components.ToArray())
			{
				if (!c._destroyed && go.activeInHierarchy) Awaken(c);
			}
			foreach (Transform child in go._transform._children.ToArray())
			{
				Activate(child._gameObject);
			}
		}

		internal static void Deactivate(GameObject go)
		{
			foreach (Component c in go._components.ToArray())
			{
				if (c is MonoBehaviour mb && mb._awoken && !mb._destroyed)
				{
					if (mb.enabled) Messages.Send(mb, "OnDisable", null);
					StopCoroutines(mb, x => true);
				}
			}
			foreach (Transform child in go._transform._children.ToArray())
			{
				if (child._gameObject.activeSelf) Deactivate(child._gameObject);
			}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null || !mb._awoken || !mb._gameObject.activeInHierarchy) return;
			Messages.Send(mb, mb.enabled ? "OnEnable" : "OnDisable", null);
		}

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			_destroys.Add(new PendingDestroy { target = obj, due = Time.time + delay });
		}

		static void RunDestroys()
		{
			foreach (PendingDestroy d in _destroys.ToArray())
			{
				if (d.due > Time.time) continue;
				_destroys.Remove(d);
				if (!d.target._destroyed) d.target.DestroyNow();
			}
		}

		/// <summary>OnDisable and OnDestroy as the engine sends them, then the component is gone.</summary>
		internal static void DestroyComponent(Component c, bool alone)
		{
			if (c._destroyed) return;
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && mb._awoken)
			{
				if (alone && mb.enabled && mb._gameObject.activeInHierarchy) Messages.Send(mb, "OnDisable", null);
				Messages.Send(mb, "OnDestroy", null);
			}
			if (mb != null)
			{
				StopCoroutines(mb, x => true);
				CancelInvokes(mb, null);
			}
			c._destroyed = true;
			if (alone) c._gameObject._components.Remove(c);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner._gameObject.activeInHierarchy || owner._destroyed)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { _owner = owner, _routine = routine, _methodName = methodName };
			_coroutines.Add(c);
			Advance(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
		{
			foreach (Coroutine c in _coroutines.ToArray())
			{
				if (c._owner == (object)owner && which(c))
				{
					c._done = true;
					c._stopped = true;
					_coroutines.Remove(c);
				}
			}
		}

		static void Advance(Coroutine c)
		{
			if (c._done) return;
			bool more;
			try
			{
				more = c._routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (c._done) return;
			if (!more)
			{
				c._done = true;
				_coroutines.Remove(c);
				foreach (Coroutine waiting in _coroutines.ToArray())
				{
					if (waiting._waitingFor == (object)c) Advance(waiting);
				}
				return;
			}
			// A yielded IEnumerator runs as a nested coroutine, as a Coroutine would.
			c._waitingFor = c._routine.Current is IEnumerator nested ? StartCoroutine(c._owner, nested, null) : c._routine.Current;
			c._yieldFrame = Time.frameCount;
			c._yieldTime = Time.time;
		}

		static bool Ready(Coroutine c)
		{
			object w = c._waitingFor;
			if (w is WaitForEndOfFrame) return false;
			if (w is WaitForSeconds s) return Time.time >= c._yieldTime + s._seconds;
			if (w is Coroutine nested) return nested._done && !nested._stopped;
			if (w is AsyncOperation op) return op.isDone;
			if (w is WWW www) return www.WaitForReply();
			return Time.frameCount > c._yieldFrame;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in _coroutines.ToArray())
			{
				if (c._done) continue;
				bool ready = endOfFrame ? c._waitingFor is WaitForEndOfFrame && c._yieldFrame <= Time.frameCount : Ready(c);
				if (ready) Advance(c);
			}
		}

		internal static void AddInvoke(MonoBehaviour target, string method, float delay, float repeat)
		{
			_invocations.Add(new Invocation { target = target, method = method, due = Time.time + delay, repeat = repeat });
		}

		internal static void CancelInvokes(MonoBehaviour target, string method)
		{
			_invocations.RemoveAll(i => i.target == (object)target && (method == null || i.method == method));
		}

		static void RunInvokes()
		{
			foreach (Invocation i in _invocations.ToArray())
			{
				if (i.due > Time.time || !_invocations.Contains(i)) continue;
				if (i.target._destroyed)
				{
					_invocations.Remove(i);
					continue;
				}
				if (i.repeat > 0f) i.due += i.repeat;
				else _invocations.Remove(i);
				Messages.Invoke(i.target, i.method, null, true);
			}
		}
	}
}
