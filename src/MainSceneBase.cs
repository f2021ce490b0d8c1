/*
 * Hosts one sub-scene at a time inside a main scene and keeps a bounded history so that back
 * navigation can step through earlier sub-scenes. A change may show a loading transition and then
 * asks the scene manager to add the new sub-scene. If the load is not cancelled, the old sub-scene
 * is removed, history is recorded and the current type is set. The transition is then hidden.
 * Going back reloads the entry before the last one and drops the last entry. Removing the main
 * scene also removes its current sub-scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// メインシーン
/// </summary>
public abstract class MainSceneBase : SceneRoot
{
    /// <summary>
    /// Type of the sub-scene now shown, used as the key to fetch its instance from the scene
    /// manager; it is null when none is shown.
    /// </summary>
    private System.Type _currentSubScene;
    /// <summary>
    /// When the current sub-scene was added with history, it is the last entry, so going back uses
    /// the entry before it.
    /// </summary>
    private LinkedList<SceneHistoryItem> _subSceneHistory = new LinkedList<SceneHistoryItem>();

    public enum TransitionType
    {
        None,
        Default,
        DisplayLoading,
        ShortTransitionLoading,
    }

    #region Scene機能
    /// <summary>
    /// 遷移用
    /// </summary>
    private void DisplayTransition(TransitionType transitionType, SimpleDelegate onCopmlete)
    {
        // Shows the loading display for the type and then calls onCopmlete. For
        // ShortTransitionLoading the call waits until the loading manager reports back, which is
        // why that case returns instead of falling through to the call below.
        switch(transitionType)
        {
            case TransitionType.None:
                break;
            case TransitionType.Default:
                LoadingManager.Instance.DisplayTransitionLoading();
                break;
            case TransitionType.DisplayLoading:
                LoadingManager.Instance.DisplayLoading();
                break;
            case TransitionType.ShortTransitionLoading:
                LoadingManager.Instance.DisplayShortTransitionLoading(() => { onCopmlete(); });
                return;
        }
        onCopmlete();
    }

    private void HideTransition(TransitionType transitionType)
    {
        switch(transitionType)
        {
            case TransitionType.None:
                break;
            case TransitionType.Default:
                LoadingManager.Instance.HideTransitionLoading();
                break;
            case TransitionType.DisplayLoading:
                LoadingManager.Instance.HideLoading();
                break;
            case TransitionType.ShortTransitionLoading:
                LoadingManager.Instance.HideShortTransitionLoading();
                break;
        }
    }

    /// <summary>
    /// 戻れる上限数を設定
    /// この関数でMaxを取得して、スタックがオーバーしたら削除する
    /// </summary>
    protected virtual int GetMaxHistoryCount()
    {
        // With this limit, adding an eleventh entry drops the oldest one.
        return 10;
    }

    public override void OnGlobalNaviBack()
    {
        var currentSubScene = GetCurrentSubScene() as ISubScene;
        if (currentSubScene != null)
        {
            // A sub-screen with an earlier sub-screen to return to takes the back press;
            // otherwise the whole scene is left.
            if (currentSubScene.BackScene())
            {
                return;
            }
        }
        SceneManager.Instance.BackScene();
    }
    #endregion
    #region SceneStack
    /// <summary>
    /// サブシーンの切り替え
    /// </summary>
    /// <param name="sceneParam">サブシーンへ渡すパラメータ</param>
    /// <param name="isAddHistory">バックキーで戻るかの設定 default = true</param>
    /// <param name="transitionType">遷移アニメーションのタイプ default = TransitionType.None</param>
    /// <param name="canChangeCurrentSubScene">カレントの場合は遷移をしない時のフラグ default = false</param>
    public void ChangeSubScene<T>(object sceneParam = null, bool isAddHistory = true, TransitionType transitionType = TransitionType.None, bool canChangeCurrentSubScene = false, SimpleDelegate onSuccess = null) where T : SceneRoot
    {
        ChangeSubSceneInternal(typeof(T), sceneParam, isAddHistory, transitionType, canChangeCurrentSubScene, onSuccess);
    }

    private void ChangeSubSceneInternal(System.Type sceneType,
                                        object sceneParam,
                                        bool isAddHistory,
                                        TransitionType transitionType,
                                        bool canChangeCurrentSubScene,
                                        SimpleDelegate onSuccess = null)
    {
        // Asking again for the sub-scene already shown does nothing unless
        // canChangeCurrentSubScene is set, in which case the scene is reloaded.
        if (_currentSubScene == sceneType)
        {
            if (!canChangeCurrentSubScene) return;

            DisplayTransition(transitionType, () =>
            {
                // The old instance has to be removed before the same type can be added again, and
                // the reload is then put off to the end of the frame.
                RemoveCurrentSubScene();
                StartCoroutine(CoWaitForEndOfFrame(() =>
                {
                    ChangeSubSceneInternal(sceneType, sceneParam, isAddHistory, transitionType, onSuccess, () =>
                    {
                        HideTransition(transitionType);
                    });
                }));
            });
        }
        else
        {
            DisplayTransition(transitionType, () =>
            {
                // For a different type, the old sub-scene is removed only inside the success
                // callback, after the new one has loaded, so a cancelled load leaves the old
                // sub-scene in place. The transition is hidden in both outcomes.
                ChangeSubSceneInternal(sceneType, sceneParam, isAddHistory, transitionType, () => 
                {
                    if (onSuccess != null)
                    {
                        onSuccess();
                    }
                    RemoveCurrentSubScene();
                },
                () =>
                {
                    HideTransition(transitionType);
                });
            });
        }
    }

    /// <summary>
    /// 従来のChangeSubSceneType
    /// </summary>
    private void ChangeSubSceneInternal(  System.Type sceneType,
                                        object sceneParam,
                                        bool isAddHistory,
                                        TransitionType transitionType,
                                        SimpleDelegate onSuccess = null,
                                        SimpleDelegate onComplete = null)
    {
        // These callbacks run when the scene manager finishes the add. On a cancelled load,
        // onSuccess, the history entry and the current type are all skipped, but onComplete still
        // runs so that a transition shown earlier gets hidden. onSuccess runs before
        // _currentSubScene changes, so a removal made there still finds the old scene.
        SceneManager.Instance.AddScene(sceneType, () => {
            if (!SceneManager.Instance.isCanceledLoading)
            {
                if (onSuccess != null) 
                {
                    onSuccess();
                }
                if (isAddHistory)
                {
                    AddLastHistory(sceneType, sceneParam, transitionType);
                }
                _currentSubScene = sceneType;
                
                OnChangeSubScene(GetCurrentSubScene());
            }
            
            if (onComplete != null)
            {
                onComplete();
            }
        }, sceneParam, false);
    }

    private IEnumerator CoWaitForEndOfFrame(System.Action onComplete)
    {
        yield return new UnityEngine.WaitForEndOfFrame();
        onComplete();
    }

    protected virtual void OnChangeSubScene(SceneRoot scene)
    {
        
    }

    /// <summary>
    /// 遷移の履歴を追加
    /// </summary>
    protected void AddLastHistory (System.Type sceneType, object sceneParam = null, TransitionType transitionType = TransitionType.None)
    {
        _subSceneHistory.AddLast(new SceneHistoryItem(sceneType, sceneParam, TransitionType.None));
        //上限数を超えるデータが溜まっていたら一個めのデータを消す
        if (_subSceneHistory.Count > GetMaxHistoryCount())
        {
            _subSceneHistory.RemoveFirst();
        }
    }

    /// <summary>
    /// Clears _currentSubScene even when no instance was found, so the next change to the same type
    /// is not treated as a change to the current one.
    /// </summary>
    private void RemoveCurrentSubScene(bool isChangeScene = false)
    {
        var scene = GetCurrentSubScene();
        if (scene != null)
        {
            SceneManager.Instance.RemoveScene(scene.GetType(), isChangeScene);
        }
        _currentSubScene = null;
    }

    public override void Remove(bool isChangeScene)
    {
        // The sub-scene goes first, with isChangeScene passed through to the scene manager.
        RemoveCurrentSubScene(isChangeScene);
        base.Remove(isChangeScene);
    }

    /// <summary>
    /// サブシーンの取得
    /// メインシーンから現在のサブシーンを取得する時に使用する
    /// </summary>
    protected SceneRoot GetCurrentSubScene()
    {
        return GetSubScene(_currentSubScene);
    }

    private SceneRoot GetSubScene(System.Type sceneType)
    {
        if( sceneType != null )
        {
            return SceneManager.Instance.GetScene( sceneType ) as SceneRoot;
        }
        return null;
    }
    
    /// <summary>
    /// 直前のサブシーンへ戻る
    /// </summary>
    public bool BackSubScene()
    {
        // The last entry is the current sub-scene, so at least two entries are needed to have
        // somewhere to go back to.
        if (_subSceneHistory.Count < 2)
        {
            Debug.Log("no scene to back");
            return false;
        }
        
        var history = _subSceneHistory.Last.Previous.Value;
        // Goes back without adding history and with canChangeCurrentSubScene set, so returning to
        // the same type still reloads it. The last entry is removed only after a load that was not
        // cancelled: with history A, B, C the target is B and the history becomes A, B. A true
        // result means the change has started, not that it has finished.
        ChangeSubSceneInternal(history.sceneType, history.sceneParam, false, history.transitionType, true, () =>
        {
            _subSceneHistory.RemoveLast();
        });
        return true;
    }
    
    private class SceneHistoryItem
    {
        public System.Type sceneType;
        public object sceneParam;
        public TransitionType transitionType;
        
        public SceneHistoryItem(System.Type sceneType, object sceneParam = null, TransitionType transitionType = TransitionType.None)
        {
            this.sceneType = sceneType;
            this.sceneParam = sceneParam;
            this.transitionType = transitionType;
        }
    }
    #endregion
    public override void OnAndroidButton()
    {
        var scene = GetCurrentSubScene();
        if (scene != null)
        {
            // The Android button is passed on to the current sub-scene; when none is shown,
            // nothing happens.
            scene.OnAndroidButton();
        }
    }

    public delegate void SimpleDelegate();
}
