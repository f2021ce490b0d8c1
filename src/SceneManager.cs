/*
 * Keeps one manager that loads, activates, starts, hides and destroys additive Unity levels, each
 * keyed by the Type of its SceneRootBase subclass and loaded from the level named after that
 * type's Name. ChangeScene, BackScene, AddScene and ForceChangeInChangingScene queue one-shot
 * callbacks and hand a type to the ActivateScene coroutine, which only the first concurrent caller
 * drives; later callers append their types to lists it polls every frame. A run loads missing
 * levels, activates roots and their relative scenes, waits for their async init, calls StartScene,
 * fires the queued callbacks, then loads linked scenes in the background. The callbacks update a
 * bounded main-scene history used by BackScene, and for scene changes remove scenes not activated
 * in the run. CancelLoading sets a flag that each stage checks and that the run clears at its end.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Beltelio.Scene;

//刻まれたシーンの遷移周りの処理を行う
public class SceneManager : Beltelio.Singleton<SceneManager>
{
	/// <summary>
	/// Upper bound on history entries; AddLastHistory drops the oldest entry once an append takes
	/// the count past it, so a 21st entry evicts the first.
	/// </summary>
	private const int _maxMainSceneHistoryCount = 20;

	/// <summary>
	/// One history entry: the scene type and the param it was opened with, which BackScene passes
	/// again when returning to it.
	/// </summary>
	private class SceneHistoryItem
	{
		public Type sceneType;
		public object sceneParam;

		public SceneHistoryItem(Type sceneType, object sceneParam = null)
		{
			this.sceneType = sceneType;
			this.sceneParam = sceneParam;
		}
	}

	/// <summary>
	/// The ...Once kinds are held in fields that are set to null after one firing; the others stay
	/// registered until removed.
	/// </summary>
	public delegate void OnStartLoading();
	public delegate void OnFinishLoading();
	public delegate void OnStartChangeScene();
	public delegate void OnFinishChangeScene();
	public delegate void OnAllCompleted(bool isCanceledLoading);
	public delegate void OnFinishLoadingOnce();
	public delegate void OnFinishCancelOnce();
	public delegate void OnCleanResources();
	/// <summary>
	/// Each registered validator is asked in turn in ChangeSceneInternal, and the first false
	/// return stops the change.
	/// </summary>
	public delegate bool OnValidateChangeScene(Type sceneType);
	public delegate void OnStartReloadScene();
	public delegate void OnFinishReloadScene();
	
	private OnStartLoading				_onStartLoading;
	private OnFinishLoading				_onFinishLoading;
	private OnStartChangeScene			_onStartChangeScene;
	private OnFinishChangeScene			_onFinishChangeScene;
	private OnAllCompleted				_onAllCompleted;
	/// <summary>
	/// Gathers callers' callbacks and the change cleanup; ActivateScene swaps it to null before
	/// invoking, so each handler runs once per finished run.
	/// </summary>
	private OnFinishLoadingOnce			_onFinishLoadingOnce;
	private OnFinishCancelOnce			_onFinishCancelOnce;
	private OnCleanResources			_onCleanResources;
	private OnValidateChangeScene		_onValidateChangeScene;
	private OnStartReloadScene 			_onStartReloadScene;
	private OnFinishReloadScene 		_onFinishReloadScene;

	// 生成済のシーン
	private Dictionary<Type, SceneRootBase>	_sceneRoots;

	// 一回目のアクティブ化が終わったSceneRootのリスト
	// シーンの削除に使用する
	private HashSet<Type>	_activatingSceneSet;

	// Load中のシーンを保持しておくリスト
	private HashSet<Type> _loadingSceneSet;

	// 削除中のシーンを保持しておくリスト
	private HashSet<Type>	_removingSceneSet;

	// シーンに渡すパラメータ
	private Dictionary<Type, object>	_sceneParams;

	// 同じシーンへの再遷移を許可するシーンのセット
	private HashSet<Type> _reloadableSceneSet;

	// キャンセル中ならtrue
	public bool isCanceledLoading
	{
		get { return _isCanceledLoading; }
	}
	/// <summary>
	/// Set by CancelLoading and reset to false only near the end of ActivateScene, after the
	/// background loads stop.
	/// </summary>
	private bool _isCanceledLoading;

	// 起動時に取得する現在のMainSceneのType
	public Type currentMainScene { get; private set; }
	// 現在ロード中のMainSceneのType
	public Type currentLoadingScene { get; private set; }
	// ForceChangeSceneでロード中のMainSceneのType
	public Type currentForceLoadingScene { get; private set; }

	// ロード対象のシーンのリスト
	private List<Type> _loadTargetSceneList;

	// ロード中のシーンのリスト
	private List<Type> _loadingSceneList;

	// アクティブ化中のシーンをr保持しておくリスト
	private List<SceneRootBase>	_activatingSceneList;

	// バックグラウンドでロードされるシーンのタイプ
	private Stack<Type>	_backendLoadingSceneStack;

	/// <summary>
	/// Frame-time target for the settle wait in ActivateScene: a frame is fast enough when
	/// Time.deltaTime is below 1/targetFPS, e.g. 20 gives 0.05 s. With zero, 1f / 0 is positive
	/// infinity, so the wait ends at once.
	/// </summary>
	public int targetFPS { get; set; }
	/// <summary>
	/// Upper bound on frames the settle wait yields; zero or less skips it.
	/// </summary>
	public int maxWaitingFrames { get; set; }

	// メインシーンの履歴
	private LinkedList<SceneHistoryItem> _mainSceneHistory;
	
	/// <summary>
	/// Type recorded in history for changes made with isAddHistory false; AddLastHistory removes it
	/// before any later append, so it can only ever be the last entry.
	/// </summary>
	private static readonly Type NULL_HISTORY_SCENE_TYPE = typeof(NullHistoryScene);
	public class NullHistoryScene {}

	// シーンの遷移中ならtrue
	public bool isChanging
	{
		get { return _isChanging; }
		private set { _isChanging = value; }
	}
	/// <summary>
	/// Set by the first ChangeSceneInternal call and cleared by the cleanup callback that the same
	/// call queues, at the end of that activation run; AddScene neither sets nor clears it.
	/// </summary>
	private bool _isChanging;

	// 強制シーン遷移中ならtrue
	private bool _isForceChanging;

	// ロード中のシーンがあるか
	public bool isLoading
	{
		// True from the first ActivateScene call until that run clears _activatingSceneSet after
		// firing the once-callbacks; the background phase after that is reported by
		// isBackendLoading instead.
		get { return _activatingSceneSet.Count > 0;}
	}

	// バックグラウンドでロード中のシーンがあるか
	public bool isBackendLoading
	{
		// Non-empty only during the background phase at the end of ActivateScene; a cancel also
		// empties it.
		get { return _backendLoadingSceneStack.Count > 0; }
	}

	// 一つ前にロード完了したMainSceneを取得する
	public Type previousHistoryMainScene
	{
		get { return GetLastHistoryMainScene(1); }
	}

	// 最後にロード完了したMainSceneを取得する
	public Type currentHistoryMainScene
	{
		get { return GetLastHistoryMainScene(0); }
	}

	/// <summary>
	/// Type of the entry previousIndex steps back from the newest (0 is the newest), or null when
	/// history is shorter.
	/// </summary>
	public Type GetLastHistoryMainScene(int previousIndex)
	{
		var item = GetLastHistoryItem(previousIndex);
		return item != null ? item.sceneType : null;
	}

	// 一つ前にロード完了したMainSceneに渡したパラメータを取得する
	public object previousHistoryMainSceneParam
	{
		get { return GetLastHistoryMainSceneParam(1); }
	}

	// 最後にロード完了したMainSceneに渡したパラメータを取得する	
	public object currentHistoryMainSceneParam
	{
		get { return GetLastHistoryMainSceneParam(0); }
	}

	public object GetLastHistoryMainSceneParam(int previousIndex)
	{
		var item = GetLastHistoryItem(previousIndex);
		return item != null ? item.sceneParam : null;
	}

	/// <summary>
	/// Walks back from the newest node: with history [A, B, C], previousIndex 1 gives B, 2 gives A
	/// and 3 or more gives null. A negative index never enters the loop and yields C.
	/// </summary>
	private SceneHistoryItem GetLastHistoryItem(int previousIndex)
	{
		var current = _mainSceneHistory.Last;

		for (int i = 0; i < previousIndex; ++i)
		{
		    if (current != null)
		    {
		        current = current.Previous;
		    }
		    else
		    {
		        break;
		    }
		}

		return current != null ? current.Value : null;
	}

	/// <summary>
	/// Appends an entry after dropping a trailing placeholder, and skips the append when the newest
	/// entry already has the same type. Example: [A, B] plus C with isAddHistory false gives [A, B,
	/// placeholder]; adding D next gives [A, B, D]. Repeating B on [A, B] leaves it unchanged, its
	/// stored param included.
	/// </summary>
	void AddLastHistory(Type sceneType, object sceneParam, bool isAddHistory = true)
	{

		if (!isAddHistory)
		{
			sceneType = NULL_HISTORY_SCENE_TYPE;
		}

		// Done before the compare, so two no-history changes in a row still leave a single
		// placeholder at the end.
		if (currentHistoryMainScene == NULL_HISTORY_SCENE_TYPE)
		{
			RemoveLastHistory();
		}

		if (currentHistoryMainScene != sceneType)
		{
			_mainSceneHistory.AddLast(new SceneHistoryItem(sceneType, sceneParam));

			if (_mainSceneHistory.Count > _maxMainSceneHistoryCount)
			{
				_mainSceneHistory.RemoveFirst();
			}
		}
	}

	/// <summary>
	/// LinkedList.RemoveLast throws InvalidOperationException on an empty list, so callers need at
	/// least one entry.
	/// </summary>
	void RemoveLastHistory()
	{
		_mainSceneHistory.RemoveLast();
	}

	public void ClearHistory()
	{
		_mainSceneHistory.Clear();
	}

	public override void Init()
	{
		// Every collection is created before InitBeginingScenes starts, because StartCoroutine
		// runs that coroutine up to its first yield right away and it writes into _sceneRoots.
		base.Init();

		_sceneRoots = new System.Collections.Generic.Dictionary<Type, SceneRootBase>();
		_activatingSceneSet = new HashSet<Type>();
		_loadTargetSceneList = new List<Type>();
		_loadingSceneList = new List<Type>();
		_activatingSceneList = new List<SceneRootBase>();
		_backendLoadingSceneStack = new Stack<Type>();
		_loadingSceneSet = new HashSet<Type>();
		_removingSceneSet = new HashSet<Type>();
		_sceneParams = new Dictionary<Type, object>();
		_reloadableSceneSet = new HashSet<Type>();

		_isCanceledLoading = false;
		_mainSceneHistory = new LinkedList<SceneHistoryItem>();

		// Defaults for the settle wait in ActivateScene: at most 10 frames, 20 FPS target.
		maxWaitingFrames = 10;
		targetFPS = 20;

		Instance.StartCoroutine(InitBeginingScenes());
	}

	// 最初から持っているシーンの初期化
	// 初期シーンは子オブジェクトをIntしておく
	// その後の初期サイクルはChangeSceneと全く変わらない処理
	private IEnumerator InitBeginingScenes()
	{
		// Inactive roots are returned as well, so every SceneRootBase already in memory is
		// registered; each is stored under its runtime type, and a later object of the same type
		// replaces an earlier one.
		var objects = Resources.FindObjectsOfTypeAll(typeof(SceneRootBase));
		int asyncCounter = 0;

		foreach (var obj in objects)
		{
			var sceneRoot = (SceneRootBase)obj;
			var sceneType = sceneRoot.GetType();
			_sceneRoots[sceneType] = sceneRoot;

			// Only active roots take part in start-up; inactive ones stay registered so a later
			// activation can switch them on without loading their level.
			if (sceneRoot.gameObject.activeSelf)
			{
			    // The root whose type name matches the loaded level becomes the main scene; no
			    // history entry is written for it, so BackScene cannot return to it.
			    if (sceneType.Name == Application.loadedLevelName)
			    {
			        currentMainScene = sceneType;
			        Debug.Log(sceneType.Name + " is begining scene");
			    }

				// Roots are waited on one after another until each reports isInitialized; their
				// InitAsync calls may then overlap, counted by asyncCounter.
				while (!sceneRoot.isInitialized)
				{
					yield return null;
				}

				++asyncCounter;
				sceneRoot.InitAsync(() => --asyncCounter);
			}
		}

		// Every counted InitAsync must invoke its callback, or this loop never ends and no
		// StartScene is called.
		while (asyncCounter > 0)
		{
			yield return null;
		}
		
		// StartScene runs only after all inits have finished, on each registered root that is
		// active now. These start-up roots never enter _activatingSceneSet, so isLoading stays
		// false meanwhile.
		foreach (var sceneRoot in _sceneRoots.Values)
		{
		    if (!sceneRoot.gameObject.activeSelf)
		    {
		        continue;
		    }

		    sceneRoot.StartScene();
		}
	}

	public void ChangeScene<T>(object sceneParam = null, bool isAddHistory = true, bool isDelCurrentHistory = false) where T : SceneRootBase
	{
		ChangeScene(typeof(T), sceneParam, isAddHistory, isDelCurrentHistory);
	}

	public void ChangeScene(string sceneName, object sceneParam = null, bool isAddHistory = true, bool isDelCurrentHistory = false)
	{
		// Type.GetType with an unqualified name searches only the calling assembly and mscorlib,
		// so types elsewhere need an assembly-qualified name; unknown names and non-SceneRootBase
		// types are only logged.
		var sceneType = Type.GetType(sceneName);
		if (sceneType != null && typeof(SceneRootBase).IsAssignableFrom(sceneType))
		{
			ChangeScene(sceneType, sceneParam, isAddHistory, isDelCurrentHistory);
		}
		else
		{
			Debug.LogWarning(sceneName + " is not SceneRootBase");
		}
	}

	public void ChangeScene(Type sceneType, object sceneParam = null, bool isAddHistory = true, bool isDelCurrentHistory = false)
	{
		// A repeat request for the current main scene only refreshes it through UpdateScene,
		// unless the type was registered with AddReloadableScene or its root is not loaded.
		if (currentMainScene == sceneType && !_reloadableSceneSet.Contains(sceneType) && GetScene(sceneType) != null)
		{
            // While a change is running the repeat request is dropped without calling UpdateScene.
            if (!isChanging)
            {
                var currentScene = GetScene(sceneType);
                currentScene.UpdateScene(sceneParam);
            }

            Debug.Log("同じシーンに遷移しようとしているので弾きました");
			return;
		}

		// Runs when the activation run finishes; after a cancel it leaves history and
		// currentMainScene untouched. Order matters: with history [A, B] and isDelCurrentHistory,
		// B is removed before C is appended, giving [A, C], so BackScene then returns to A.
		OnFinishLoadingOnce onFinish = () =>
		{
			if (!_isCanceledLoading)
			{
				if (isDelCurrentHistory)
				{
					RemoveLastHistory();
				}

				var scene = GetScene(sceneType);
				// A target with clearHistory wipes history before the append, leaving the new
				// scene as the only entry.
				if (scene != null && scene.clearHistory)
				{
					ClearHistory();
				}
				
				AddLastHistory(sceneType, sceneParam, isAddHistory);
				currentMainScene = sceneType;
			}
		} ;

		ChangeSceneInternal(sceneType, sceneParam, onFinish);
	}

	/// <summary>
	/// onFinish is queued only when no validator refuses the change, so a refused change leaves
	/// the pending once-callbacks as they were.
	/// </summary>
	void ChangeSceneInternal(Type sceneType, object sceneParam, OnFinishLoadingOnce onFinish)
	{
		if (_onValidateChangeScene != null)
		{
			// GetInvocationList calls each validator separately; invoking the multicast delegate
			// directly would yield only the last one's result.
			foreach (OnValidateChangeScene invocation in _onValidateChangeScene.GetInvocationList())
			{
				if (!invocation(sceneType))
				{
					Debug.Log("The scene change is prohibited: " + sceneType.Name);
					return;
				}
			}
		}

		_onFinishLoadingOnce += onFinish;

		// While a change is running, the request only adds its onFinish to the queue and starts no
		// activation of its own; that onFinish fires when the running run finishes.
		if (isChanging)
		{
			return;
		}

		isChanging = true;

		// コールバックの登録
		_onFinishLoadingOnce += () =>
		{
			isChanging = false;

			if (!_isCanceledLoading)
			{
				List<Type> deleteSceneList = new List<Type>();
				var remainSceneTypeSet = new HashSet<Type>();

				// シーンのリンクセットの作成
				foreach (var sceneRootPair in _sceneRoots)
				{
					SceneRootBase sceneRoot = sceneRootPair.Value;
					if (_activatingSceneSet.Contains(sceneRootPair.Key))
					{
						foreach (var linkedSceneType in sceneRoot.GetLinkedScenes())
						{
							remainSceneTypeSet.Add(linkedSceneType);

							SceneRootBase linkedScene = null;
							if (_sceneRoots.TryGetValue(linkedSceneType, out linkedScene))
							{
								foreach (var relativeSceneType in linkedScene.GetRelativeScenes())
								{
									remainSceneTypeSet.Add(relativeSceneType);
								}
							}
						}
					}
					else
					{
						deleteSceneList.Add(sceneRootPair.Key);
					}
				}
				
				// Removal happens after the scan, over a separate list, so _sceneRoots is not
				// changed while enumerated. A root in the keep set gets Remove(false), any other
				// Remove(true); the ContainsKey check passes over types no longer registered by
				// their turn.
				foreach (var sceneType in deleteSceneList)
				{
					if (remainSceneTypeSet.Contains(sceneType))
					{
						_sceneRoots[sceneType].Remove(false);	// リンクさせておく
					}
					else
					{
						if (_sceneRoots.ContainsKey(sceneType))
						{
							_sceneRoots[sceneType].Remove(true);	// リンクの設定がなければ切る
						}
					}
				}
			}

			// Fires even after a cancel, unlike the removal pass above.
			if (_onFinishChangeScene != null)
			{
				_onFinishChangeScene();
			}
		};

        if (GlobalTapEffect.Instance != null)
        {
            GlobalTapEffect.Instance.EnableEffect = true;
        }

		if (_onStartChangeScene != null)
		{
			_onStartChangeScene();
		}

		// If a run is already in progress, for example one started by AddScene, ActivateScene only
		// appends this type to it.
		StartCoroutine(ActivateScene(sceneType, sceneParam));
	}

	// 一つ前のシーンに戻る
	public bool BackScene()
	{
		return BackScene(previousHistoryMainSceneParam);
	}

	// 一つ前のシーンに戻る（パラメータ指定）
    public bool BackScene(object sceneParam)
    {
        // A null param falls back to the stored one in the overload below, so this matches
        // BackScene() when given null.
        return BackScene(null, sceneParam);
    }

	// 一つ前のシーンに戻る（パラメータ指定とコールバック指定）
	public bool BackScene(OnFinishLoadingOnce onComplete, object sceneParam = null)
	{
		// Needs at least two entries, the newest being the scene left. Returns true once the
		// request is handed on, even if a validator then refuses it.
		if (previousHistoryMainScene == null)
		{
			Debug.Log("no scene to back");
			return false;
		}
		
		// コールバックの登録
		OnFinishLoadingOnce onFinish = () =>
		{
			if (!_isCanceledLoading)
			{
				RemoveLastHistory();
				currentMainScene = currentHistoryMainScene;
			}

			if (onComplete != null)
			{
				onComplete();
			}
		};

		// 指定がない場合は、最後のロード完了してるシーンのパラメータを使用する。
		// つまり、Push系のパラメータxをセッションに保存しておいて欲しい
		sceneParam = (sceneParam != null) ? sceneParam : previousHistoryMainSceneParam;

		ChangeSceneInternal(previousHistoryMainScene, sceneParam, onFinish);

		return true;
	}

	/// <summary>
    /// 現在遷移中のシーンに対して強制的に遷移する 
	/// </summary>
	public bool ForceChangeInChangingScene<TO>(OnFinishLoadingOnce onComplete = null, object sceneParam = null, bool isAddHistory = true) where TO : SceneRootBase
	{
		return ForceChangeInChangingScene(typeof(TO), onComplete, sceneParam, isAddHistory);
	}

    /// <summary>
    /// 現在遷移中のシーンに対して強制的に遷移する 
    /// </summary>
	public bool ForceChangeInChangingScene(Type toSceneType, OnFinishLoadingOnce onComplete = null, object sceneParam = null, bool isAddHistory = true)
	{
		// Only allowed during a change, and only one forced change at a time.
		if (!isChanging || _isForceChanging)
		{
			return false;
		}
	
		_isForceChanging = true;
		// The first type of the running activation; it is the scene removed once the forced target
		// is in.
		var fromSceneType = currentLoadingScene;
		currentForceLoadingScene = toSceneType;

		// 追加して、指定出来たらメインにする
		AddScene(toSceneType,
			() =>
			{
				// Queued after the interrupted change's own callbacks, so it runs after them; it
				// then replaces the newest history entry with toSceneType, makes it the main scene
				// and removes the interrupted scene.
				if (!isCanceledLoading)
				{
					RemoveLastHistory();
					currentMainScene = toSceneType;
					AddLastHistory(currentMainScene, sceneParam, isAddHistory);
					RemoveScene(fromSceneType, true);
				}

				// Reset even after a cancel, so a later forced change is allowed again.
				currentForceLoadingScene = null;
				_isForceChanging = false;
			}
			, sceneParam, false);

		return true;
	}

	public void AddScene<T>(OnFinishLoadingOnce onComplete = null, object sceneParam = null, bool changeMainScene = false) where T : SceneRootBase
	{
		var sceneType = typeof(T);
		AddScene(sceneType, onComplete, sceneParam, changeMainScene);
	}
	
	/// <summary>
	/// Adds a scene beside the current ones without a scene change: isChanging stays false and no
	/// unlinked scene is removed. If a run is in progress the type joins it, and onComplete fires
	/// when that run finishes.
	/// </summary>
	public void AddScene(Type sceneType, OnFinishLoadingOnce onComplete = null, object sceneParam = null, bool changeMainScene = false)
	{
		// Combining a null delegate is a no-op, so onComplete may be omitted.
		_onFinishLoadingOnce += onComplete;

		if (changeMainScene)
		{
			// With changeMainScene, history and currentMainScene are updated as ChangeScene does,
			// except that the entry is always recorded and none is removed first.
			_onFinishLoadingOnce += () =>
			{
				if (!_isCanceledLoading)
				{
                    var scene = GetScene(sceneType);
                    if (scene != null && scene.clearHistory)
                    {
                        ClearHistory();
                    }
				    
					AddLastHistory(sceneType, sceneParam);
					currentMainScene = sceneType;
				}
			};
		}

		StartCoroutine(ActivateScene(sceneType, sceneParam));
	}

	public void AddScene(string sceneName, OnFinishLoadingOnce onComplete = null, object sceneParam = null, bool changeMainScene = false)
	{
		var sceneType = Type.GetType(sceneName);
		if (sceneType != null && typeof(SceneRootBase).IsAssignableFrom(sceneType))
		{
			AddScene(sceneType, onComplete, sceneParam, changeMainScene);
		}
		else
		{
			Debug.LogWarning(sceneName + " is not SceneRootBase");
		}
	}

	/// <summary>
	/// シーンのロード中であればキャンセルを依頼する
	/// ロード作業の大きな単位が終わるとCancelLoadingが実行される
	/// </summary>
	/// <param name="onComplete">Cancel完了時に実行するコールバック</param>
	public void CancelLoading(OnFinishCancelOnce onComplete = null)
	{
		// Covers both the activation phase and the background phase; when neither runs, onComplete
		// is called at once and no flag is set.
		if (isLoading || isBackendLoading)
		{
			Debug.Log("loading canceled");
			_isCanceledLoading = true;
			_onFinishCancelOnce += onComplete;
		}
		else if (onComplete != null)
		{
			onComplete();
		}
	}

    public GameObject GetSceneObject(Type sceneType)
    {
        if (!_sceneRoots.ContainsKey(sceneType))
        {
            return null;
        }

        var sceneRoot = _sceneRoots[sceneType];
        return sceneRoot.gameObject;
    }

	/// <summary>シーンを削除する</summary>
	/// <param name="isChangeScene">シーン遷移による削除かどうか</param>
	public void RemoveScene<T>(bool isChangeScene = false) where T : SceneRootBase
	{
		RemoveScene(typeof(T), isChangeScene);
	}

	/// <summary>シーンを非アクティブ化する</summary>
	public void RemoveScene(Type sceneType, bool isChangeScene = false)
	{
		// A type stays marked in _removingSceneSet until HideScene or DestroyScene runs for it;
		// while marked, further calls return here and ActivateScene passes over the type in its
		// target list.
		if (!_sceneRoots.ContainsKey(sceneType)
			|| _removingSceneSet.Contains(sceneType))
		{
			return;
		}

	    _removingSceneSet.Add(sceneType);
	    var sceneRoot = _sceneRoots[sceneType];
	    // An inactive root is not asked to Remove yet stays marked, so later calls for it do
	    // nothing until HideScene or DestroyScene is called.
	    if (sceneRoot.gameObject.activeSelf)
	    {
	        sceneRoot.Remove(isChangeScene);	
	    }
	}

	public void RemoveScene(string sceneName, bool isChangeScene = false)
	{
		var sceneType = Type.GetType(sceneName);
		if (sceneType != null && typeof(SceneRootBase).IsAssignableFrom(sceneType))
		{
			RemoveScene(sceneType, isChangeScene);
		}
		else
		{
			Debug.LogWarning(sceneName + " is not SceneRootBase");
		}
	}

	/// <summary>シーンの非アクティブ化する</summary>
	public void HideScene(Type sceneType)
	{
		if (_sceneRoots.ContainsKey(sceneType))
		{
            // Preformat is broadcast down the root's hierarchy before deactivation, and
            // DontRequireReceiver keeps it silent when nothing handles it. The root stays
            // registered, so a later activation reuses it without loading its level.
            _sceneRoots[sceneType].gameObject.BroadcastMessage("Preformat", SendMessageOptions.DontRequireReceiver);
            _sceneRoots[sceneType].gameObject.SetActive(false);
		}

		// Cleared even for unregistered types, ending any removal mark.
		_removingSceneSet.Remove(sceneType);
	}

	/// <summary>シーンを破棄する</summary>
	public void DestroyScene(Type sceneType)
	{
		if (_sceneRoots.ContainsKey(sceneType))
		{
		    var sceneRoot = _sceneRoots[sceneType];

            sceneRoot.gameObject.BroadcastMessage("Preformat", SendMessageOptions.DontRequireReceiver);
            // Unregistering means the next activation of this type loads its level again through
            // LoadScene.
            _sceneRoots.Remove(sceneType);
			Destroy(sceneRoot.gameObject);
		}

		_removingSceneSet.Remove(sceneType);
	}

	// シーン開始を待つカウンタ
	private int				_waitingStartSceneCount = 0;

	/// <summary>
	/// シーン開始を待つ
	/// 子シーンのサーバー通信が完了してから、シーンを表示させたい場合に使用する。
	/// WaitストをAddしたシーンは1度はActiveされていないシーンとみなすので、StartSceneまで呼ばれるようになる
	/// </summary>
	public void WaitStartScene()
	{
		// While the count is above zero, ActivateScene's inner loop keeps yielding, holding back
		// StartScene and the once-callbacks; each call needs a matching CancelWaitStartScene.
		++_waitingStartSceneCount;
	}

	/// <summary>
	/// シーン開始待ちを一つ終了する
	/// 子シーンのサーバー通信や必要な描画構成が終わったタイミングで呼び出してあげる
	/// </summary>
	public void CancelWaitStartScene()
	{
		// Only a count above zero holds the loop, so a negative count keeps later WaitStartScene
		// calls from holding it until the count is back above zero.
		--_waitingStartSceneCount;
	}

	// 指定のシーンへの再遷移を許可する。
	public void AddReloadableScene<T>() where T : SceneRootBase
	{
		// ChangeScene to a type in this set runs a full change even when it is already the main
		// scene.
		_reloadableSceneSet.Add(typeof(T));
	}

	public void AddOnStartChangeScene(OnStartChangeScene onStartChangeScene)
	{
		_onStartChangeScene += onStartChangeScene;
	}
	
	public void RemoveOnStartChangeScene(OnStartChangeScene onStartChangeScene)
	{
		_onStartChangeScene -= onStartChangeScene;;
	}

	public void AddOnFinishChangeScene(OnFinishChangeScene onFinishChangeScene)
	{
		_onFinishChangeScene += onFinishChangeScene;
	}

	public void RemoveOnFinishChangeScene(OnFinishChangeScene onFinishChangeScene)
	{
		_onFinishChangeScene -= onFinishChangeScene;;
	}

	public void AddOnStartLoading(OnStartLoading onStartLoading)
	{
		_onStartLoading += onStartLoading;
	}
	
	public void RemoveOnStartLoading(OnStartLoading onStartLoading)
	{
		_onStartLoading -= onStartLoading;
	}

	public void AddOnFinishLoading(OnFinishLoading onFinishLoading)
	{
		_onFinishLoading += onFinishLoading;
	}
	
	public void RemoveOnFinishLoading(OnFinishLoading onFinishLoading)
	{
		_onFinishLoading -= onFinishLoading;
	}

	public void AddOnAllCompleted(OnAllCompleted onAllCompleted)
	{
		_onAllCompleted += onAllCompleted;
	}
	
	public void RemoveOnAllCompleted(OnAllCompleted onAllCompleted)
	{
		_onAllCompleted -= onAllCompleted;
	}

	/// <summary>
	/// Validators run at the start of ChangeSceneInternal, which covers ChangeScene and BackScene
	/// but not AddScene or forced changes.
	/// </summary>
	public void AddOnValidateChangeScene(OnValidateChangeScene onValidateChangeScene)
	{
		_onValidateChangeScene += onValidateChangeScene;
	}
	
	public void RemoveOnValidateChangeScene(OnValidateChangeScene onValidateChangeScene)
	{
		_onValidateChangeScene -= onValidateChangeScene;
	}
	
	public void AddOnCleanResources(OnCleanResources onCleanResources)
	{
		// Handlers run inside CleanResources before unused assets are unloaded.
		_onCleanResources += onCleanResources;
	}
	
	public void RemoveOnCleanResources(OnCleanResources onCleanResources)
	{
		_onCleanResources -= onCleanResources;
	}
	
	/// <summary>初期化ルーチン</summary>
	IEnumerator ActivateScene(Type mainSceneType, object sceneParam = null)
	{
		// 処理に同じシーンが渡されると、処理できないので
		// 登録中のセットをふたつ用意する
		if (_activatingSceneSet.Add(mainSceneType))
		{
			_loadTargetSceneList.Add(mainSceneType);
		}
		else
		{
			yield break;
		}

		if (sceneParam != null)
		{
			// Add cannot meet a duplicate key: the set check above lets each type through once per
			// run, and _sceneParams is cleared at the end of the run.
			_sceneParams.Add(mainSceneType, sceneParam);
		}

		// More than one entry means another call is driving the loop, which picks up the list
		// entry added above.
		if (_activatingSceneSet.Count > 1)
		{
			yield break;
		}

		if (_onStartLoading != null)
		{
			_onStartLoading();
		}

		int asyncCounter = 0;

		// Initが完了し始めた順番に格納されているSceneRootSet
		var newSceneRootSet = new HashSet<SceneRootBase>();
		
		// Start予約を取るSceneRootSet
		var newSceneStartRootSet = new HashSet<SceneRootBase>();

		// Names the run's first type until the run ends; ForceChangeInChangingScene and the start
		// step below read it.
		currentLoadingScene = mainSceneType;

		do
		{
            // Each pass moves types through three stages: target list to loading list, starting
            // LoadScene for unregistered types; loading list to activation once the root is
            // registered; then InitAsync once the root reports isInitialized.
            do
            {
                for (int i = 0; i < _loadTargetSceneList.Count; ++i)
                {
                    var sceneType = _loadTargetSceneList[i];

                    // 削除対象なら消す
                    if (_removingSceneSet.Contains(sceneType))
                    {
                        continue;
                    }

                    // アクティブでないならプリロード開始
                    if (!_sceneRoots.ContainsKey(sceneType))
                    {
                        // LoadScene is not waited on; the type moves to the loading list at once
                        // and stays there until its root is registered.
                        StartCoroutine(LoadScene(sceneType));
                    }

                    // 指定されたシーンをロードリストに追加
                    _loadingSceneList.Add(sceneType);

                    // ロード対象から外す
                    _loadTargetSceneList.RemoveAt(i);
                    // The decrement keeps the index on the element that slid into slot i after
                    // RemoveAt.
                    --i;
                }

                for (int i = 0; i < _loadingSceneList.Count; ++i)
                {
                    var sceneRoot = GetScene(_loadingSceneList[i]);
                    if (sceneRoot == null)
                    {
                        continue;
                    }

                    // An inactive root counts as new: it is switched on, initialized and later
                    // started, or removed again after a cancel. An already active root is neither
                    // initialized again nor removed on cancel, and is started only when
                    // alwaysCallStartScene is set.
                    if (!sceneRoot.gameObject.activeSelf)
                    {
                        sceneRoot.gameObject.SetActive(true);
                        newSceneRootSet.Add(sceneRoot);
                        newSceneStartRootSet.Add(sceneRoot);
                        _activatingSceneList.Add(sceneRoot);
                    }
                    else
                    {
                        // 再度アクティブ化される場合は常に呼ぶ指定を考慮する
                        if (sceneRoot.alwaysCallStartScene)
                        {
                            newSceneStartRootSet.Add(sceneRoot);
                        }
                    }

                    // 関連付けられたシーンをロード対象に追加
                    foreach (var relativeSceneType in sceneRoot.GetRelativeScenes())
                    {
                        // Relative scenes join the same run; the set check stops cycles between
                        // scenes that list each other.
                        if (_activatingSceneSet.Add(relativeSceneType))
                        {
                            _loadTargetSceneList.Add(relativeSceneType);
                        }
                    }

                    _loadingSceneList.RemoveAt(i);
                    --i;
                }

                for (int i = 0; i < _activatingSceneList.Count; ++i)
                {
                    var sceneRoot = _activatingSceneList[i];

                    if (!sceneRoot.isInitialized)
                    {
                        continue;
                    }

                    object param = null;
                    // InitWithParam runs before InitAsync, only for types given a non-null param
                    // in this run.
                    if (_sceneParams.TryGetValue(sceneRoot.GetType(), out param))
                    {
                        sceneRoot.InitWithParam(param);
                    }

                    ++asyncCounter;
                    // asyncCounter counts InitAsync calls whose callback has not come back; the
                    // inner loop ends only when it and _waitingStartSceneCount are both zero or
                    // below.
                    sceneRoot.InitAsync(() => --asyncCounter);
                    _activatingSceneList.RemoveAt(i);
                    --i;
                }

                yield return null;
            } while (asyncCounter > 0 || _waitingStartSceneCount > 0);

            // The inner exit ignores the lists: a pass where the root is not yet registered leaves
            // the counter at 0, the inner loop ends after one frame, and the outer loop repeats
            // because the loading list is not empty.
            if ((_loadTargetSceneList.Count <= 0
                && _loadingSceneList.Count <= 0
                && _activatingSceneList.Count <= 0)) //このチェックを入れないと、デフォルト引数でYield Returnしていてキャンセルになってない場合、二重ロードのため、ループが終わらない
            {
                break;
            }
            
            // コールバック後に、何か新たに依存するシーンが増えることがあるのでキャンセルされるまでループさせる
		} while (!_isCanceledLoading);

        // 余裕を計算する
	    for (int i = 0; i < maxWaitingFrames; i++)
        {
            // Settle wait: yields while frames take at least 1/targetFPS seconds, at most
            // maxWaitingFrames times; with the defaults, frames of 0.05 s or more are waited out
            // for up to 10 frames.
            if (Time.deltaTime < 1f / targetFPS)
            {
                break;
            }

            yield return null;
        }

        // Cancellation decides the fate of roots first activated in this run: started when loading
        // went through, otherwise removed with Remove(false).
        if (!_isCanceledLoading)
        {
            // 再度アクティブ化された場合以外:遅延時間を含めてStart呼出し
            if (_isForceChanging)
            {
                // 強制遷移中ならキャンセル判定後にStartを呼ぶ
                foreach (SceneRootBase sceneRoot in newSceneStartRootSet)
                {
                    // 強制遷移する場合は、遷移先のStartをすぐには呼ばない。
                    // そのため、Start時にロード中のシーン、強制遷移中のシーンの切り分けが必要
                    // 現在ロード中の自分にStartしないようにする
                    if (currentLoadingScene != sceneRoot.GetType())
                    {
                        // During a forced change the run's own first type is not started; the
                        // forced-change callback then removes it.
                        sceneRoot.StartScene();
                    }
                }
            }
            else
            {
                foreach (SceneRootBase sceneRoot in newSceneStartRootSet)
                {
                    sceneRoot.StartScene();
                }	
            }
        }
        else
        {
            // 再度アクティブ化された場合以外:シーンを削除する
            foreach (SceneRootBase sceneRoot in newSceneRootSet)
            {
                sceneRoot.Remove(false);
            }
        }
        
        currentLoadingScene = null;
            
        // Cleared before invoking, so handlers queued during this call are kept for the next finish.
        if (_onFinishLoadingOnce != null)
        {
            var onFinishLoadingOnce = _onFinishLoadingOnce;
            _onFinishLoadingOnce = null;
            onFinishLoadingOnce();
        }

        if (_onFinishLoading != null)
        {
            _onFinishLoading();
        }

        // Params and the activation set are cleared only after the callbacks, which still read
        // _activatingSceneSet; from here a new ActivateScene call starts a fresh run while this
        // one continues.
        _sceneParams.Clear();	// Startを待ってから削除する
        var activatedScenes = new List<Type>(_activatingSceneSet);
        _activatingSceneSet.Clear();
        
        // バックグラウンドのシーンロード
        foreach (var activatedScene in activatedScenes)
        {
	        if (!_sceneRoots.ContainsKey(activatedScene))
	        {
	            continue;
	        }

        	// Linked scenes of each root activated in this run are loaded after the callbacks, one
        	// level at a time, and are not activated here.
        	foreach (var linkedSceneType in _sceneRoots[activatedScene].GetLinkedScenes())
            {
                _backendLoadingSceneStack.Push(linkedSceneType);
            }
        }

        while (_backendLoadingSceneStack.Count > 0 && !_isCanceledLoading)
        {
            // Stack order is last in, first out; registered types are skipped, and the relative
            // scenes of each newly loaded root are pushed in turn.
            var linkedSceneType = _backendLoadingSceneStack.Pop();
            if (_sceneRoots.ContainsKey(linkedSceneType))
            {
                continue;
            }

            yield return StartCoroutine(LoadScene(linkedSceneType));

            if (_sceneRoots.ContainsKey(linkedSceneType))
            {
                // さらに子供のシーンがあった場合（再度ロードが走ったのでそのチェック）
                foreach (var linkedSceneOfRelativeScene in _sceneRoots[linkedSceneType].GetRelativeScenes())
                {
                    _backendLoadingSceneStack.Push(linkedSceneOfRelativeScene);
                }
            }
        }

        // Captured before the flag is reset so onAllCompleted receives this run's cancel state.
        bool isCanceledLoading = _isCanceledLoading;

	    if (_isCanceledLoading)
		{
			// キャンセル処理
			_loadTargetSceneList.Clear();
			_loadingSceneList.Clear();
			_activatingSceneList.Clear();
			_backendLoadingSceneStack.Clear();
			_isCanceledLoading = false;

			if (_onFinishCancelOnce != null)
			{
				_onFinishCancelOnce();
				_onFinishCancelOnce = null;
			}
		}

		// GC
		if (_sceneRoots.ContainsKey(mainSceneType)
			&& _sceneRoots[mainSceneType].triggerGC)
		{
			// Only when the run's first type has triggerGC set, cleanup waits for the end of the
			// frame.
			yield return new WaitForEndOfFrame();
			CleanResources();
		}

		if (_onAllCompleted != null)
		{
			_onAllCompleted(isCanceledLoading);
		}
	}
	
	public void CleanResources()
	{
		// Handlers run first, then CoCleanResources unloads unused assets and forces a collection.
		if (_onCleanResources != null)
		{
			_onCleanResources();
		}

		StartCoroutine(CoCleanResources());
	}
	
	private IEnumerator CoCleanResources()
	{
		AsyncOperation async = Resources.UnloadUnusedAssets();
		// GC.Collect runs only after UnloadUnusedAssets has finished.
		yield return async;
		
		GC.Collect();
	}
	
	// 指定されたシーンを再帰的にロードする
	IEnumerator LoadScene(System.Type sceneType)
	{
		// シーンの読み込みが競合する施設があるようだ。
		while (_loadingSceneSet.Contains(sceneType))
		{
			yield return null;
		}

		// Another LoadScene for the same type may have registered the root while this one waited,
		// so the level is not loaded twice.
		if (_sceneRoots.ContainsKey(sceneType))
		{
			yield break;
		}

		// Marks the type as in flight, so concurrent calls from activation and from the background
		// phase wait above.
		_loadingSceneSet.Add(sceneType);

		// The level name must equal the type's Name; the level is added beside the loaded ones.
		yield return Application.LoadLevelAdditiveAsync(sceneType.Name);

		_loadingSceneSet.Remove(sceneType);

		var sceneRoot = FindSceneRoot(sceneType);

		if (sceneRoot != null)
		{
		    Debug.Log(sceneType.Name + " is loaded");
			// Registered under the root's runtime type, which FindSceneRoot makes equal to
			// sceneType; on failure nothing is registered.
			_sceneRoots[sceneRoot.GetType()] = sceneRoot;
		}
		else
		{
		    Debug.LogError("failed to load " + sceneType.Name);
		}
	}

	// 新たにActiveになったシーンのRootを特定する
	// なぜならnextSceneTypeとしてセットされたのは別のシーンかもしれないから
	private SceneRootBase FindSceneRoot(System.Type sceneType)
	{
		SceneRootBase result = null;

		// 非アクティブなものも含めて取得する
		UnityEngine.Object[] objects = Resources.FindObjectsOfTypeAll(sceneType);

		// FindObjectsOfTypeAll also returns subclasses, so only an exact type match is accepted;
		// the first match wins when several exist.
		foreach (var obj in objects)
		{
            // GameObjectでなく、チェックする・・・・
			if (obj.GetType() == sceneType)
			{
				result = obj as SceneRootBase;
				break;
			}
		}

		return result;
	}

	// アクティブ状態のシーンを取得する
	public bool IsActive<T>() where T : SceneRootBase
	{
		return IsActive(typeof(T));
	}

	public bool IsActive(System.Type sceneType)
	{
		SceneRootBase sceneRoot = null;
		_sceneRoots.TryGetValue(sceneType, out sceneRoot);
		
		// activeSelf reads the root's own flag, not whether its parents are active.
		return sceneRoot != null && sceneRoot.gameObject.activeSelf;
	}

	// ロードしたシーンRootを取得する
	public SceneRootBase GetScene(System.Type sceneType)
	{
		SceneRootBase sceneRoot = null;
		_sceneRoots.TryGetValue(sceneType, out sceneRoot);
		
		return sceneRoot;
	}
	
	public SceneRootBase GetScene(string sceneName)
	{
		var sceneType = Type.GetType(sceneName);
		if (sceneType != null && typeof(SceneRootBase).IsAssignableFrom(sceneType))
		{
			return GetScene(sceneType);
		}
		else
		{
			Debug.LogWarning(sceneName + " is not SceneRootBase");
		}

		return null;
	}

	public T GetScene<T>() where T : SceneRootBase
	{
		var sceneRoot = GetScene(typeof(T));
		return sceneRoot != null ? sceneRoot as T : null;
	}

	public T GetActiveScene<T>() where T : SceneRootBase
	{
		var scene = GetScene<T>();
		return scene != null && scene.gameObject.activeSelf ? scene : null;
	}

	public SceneRootBase GetCurrentMainScene()
	{
		// currentMainScene must be set: a null key makes Dictionary.TryGetValue in GetScene throw
		// ArgumentNullException.
		return GetScene(currentMainScene);
	}

	// アクティブ状態のシーンを集めたリスト取得する
	public List<SceneRootBase> GetActiveScenes()
	{
		var result = new List<SceneRootBase>();

		foreach (var scenePair in _sceneRoots)
		{
			if (scenePair.Value.gameObject.activeSelf)
			{
				result.Add(scenePair.Value);
			}
		}

		return result;
	}
	
	public void ReloadScene(Type sceneType)
	{
		if (_onStartReloadScene != null)
		{
			_onStartReloadScene();
		}
		
		// Destroying the root first keeps ChangeScene from taking its same-scene shortcut, as
		// GetScene now returns null, and makes activation load the level again.
		SceneManager.Instance.DestroyScene(sceneType);
		
		OnFinishChangeScene callback = null;
		// Fires on the next finished scene change, then unregisters itself; delegates are
		// immutable, so removing it mid-invocation does not affect the handlers still running in
		// that call.
		callback = () =>
		{
			if (_onFinishReloadScene != null)
			{
				_onFinishReloadScene();
			}

			RemoveOnFinishChangeScene(callback);
		};
		
		AddOnFinishChangeScene(callback);
		
		// History is unchanged when sceneType is already the newest entry, because AddLastHistory
		// skips an equal type.
		SceneManager.Instance.ChangeScene(sceneType, null, isDelCurrentHistory: false);
	}
	
	public void ReloadScene(Type sceneType, object param)
	{
		if (_onStartReloadScene != null)
		{
			_onStartReloadScene();
		}
		
		SceneManager.Instance.DestroyScene(sceneType);
		
		OnFinishChangeScene callback = null;
		callback = () =>
		{
			if (_onFinishReloadScene != null)
			{
				_onFinishReloadScene();
			}

			RemoveOnFinishChangeScene(callback);
		};
		
		AddOnFinishChangeScene(callback);
		
		// Same as the overload above, except that param reaches the reloaded root through
		// InitWithParam, since the destroyed root comes back as a new one.
		SceneManager.Instance.ChangeScene(sceneType, param, isDelCurrentHistory: false);
	}
}
