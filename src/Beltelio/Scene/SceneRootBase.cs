using System;
using System.Collections.Generic;

namespace Beltelio.Scene
{
	/// <summary>
	/// The root object of a scene. SceneManager loads it as the level named after its type,
	/// activates it, waits for isInitialized, hands it its parameter, waits for InitAsync to call
	/// back, starts it, and at last hides or destroys it through Remove.
	/// </summary>
	public abstract class SceneRootBase : BaseScript
	{
		private static readonly Type[] _noScenes = new Type[0];

		/// <summary>
		/// Set by Init, which runs on every activation, and cleared by Format when the scene is
		/// hidden or destroyed, so a re-shown root is awaited again.
		/// </summary>
		public bool isInitialized { get; private set; }

		/// <summary>
		/// The history of main scenes is cleared when this scene becomes the main scene.
		/// </summary>
		public bool clearHistory;

		/// <summary>
		/// StartScene is called again when the scene is asked for while it is already active.
		/// </summary>
		public bool alwaysCallStartScene;

		/// <summary>
		/// Unused resources are released once a change to this scene has finished.
		/// </summary>
		public bool triggerGC;

		public override void Init()
		{
			base.Init();
			isInitialized = true;
		}

		public override void Format()
		{
			isInitialized = false;
			base.Format();
		}

		/// <summary>
		/// Receives the parameter the scene was opened with; called only when there is one,
		/// before InitAsync.
		/// </summary>
		public virtual void InitWithParam(object sceneParam)
		{
		}

		/// <summary>
		/// Overrides load what the scene needs and call the base, which reports the scene as
		/// ready, once they are done.
		/// </summary>
		public virtual void InitAsync(Action onComplete)
		{
			if (onComplete != null)
			{
				onComplete();
			}
		}

		/// <summary>
		/// Called when every scene of the change is ready and the change is shown.
		/// </summary>
		public virtual void StartScene()
		{
		}

		/// <summary>
		/// Called instead of a reload when the current main scene is asked for again.
		/// </summary>
		public virtual void UpdateScene(object sceneParam)
		{
		}

		/// <summary>
		/// A scene removed by a scene change is destroyed; otherwise it is hidden and kept for
		/// reuse.
		/// </summary>
		public virtual void Remove(bool isChangeScene)
		{
			if (isChangeScene)
			{
				SceneManager.Instance.DestroyScene(GetType());
			}
			else
			{
				SceneManager.Instance.HideScene(GetType());
			}
		}

		/// <summary>
		/// Scenes loaded in the background after this one and kept, hidden, when it is left.
		/// </summary>
		public virtual IEnumerable<Type> GetLinkedScenes()
		{
			return _noScenes;
		}

		/// <summary>
		/// Scenes activated together with this one.
		/// </summary>
		public virtual IEnumerable<Type> GetRelativeScenes()
		{
			return _noScenes;
		}
	}
}
