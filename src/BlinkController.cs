using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 指定したGameObjectを点滅させるコントローラ。
/// 現在はSetActiveを切り替えているだけ。
/// </summary>
public class BlinkController : MonoBehaviour
{
    /// <summary>
    /// Targets.
    /// 切り替え対象のGameObjectリスト
    /// </summary>
    public List<GameObject> targets;

    /// <summary>
    /// Gets a value indicating whether this instance is runing.
    /// </summary>
    [HideInInspector]
    public bool isRuning { get; protected set; }

    /// <summary>
    /// Start time.
    /// 点滅開始までの時間
    /// </summary>
    public float startTime = 0.1f;

    /// <summary>
    /// 点滅の間隔
    /// </summary>
    public float interval = 0.5f;

    /// <summary>
    /// Componentが有効になった際に自動でStartBlinkを実行するかどうか。
    /// </summary>
    public bool startOnEnable;

    void OnEnable()
    {
        if (startOnEnable)
        {
            StartBlink();
        }
    }

    void OnDisable()
    {
        CancelBlink();
    }

    /// <summary>
    /// Starts the blink.
    /// 点滅を開始
    /// </summary>
    public virtual void StartBlink()
    {
        // Canceling first means a second call never stacks another repeating invoke, and every
        // target is reset to active before blinking restarts.
        CancelBlink();    //点滅を一度キャンセルしてから
        if (targets != null && targets.Count > 0)
        {
            // With defaults, the first toggle comes after 0.1 seconds, then one every 0.5 seconds.
            InvokeRepeating("Execute", startTime, interval);
        }
        // Set even when no targets exist and nothing was scheduled, so isRuning can be true while
        // nothing blinks.
        isRuning = true;
    }

    /// <summary>
    /// Execute this instance.
    /// 点滅処理を実行
    /// 現在はactiveを切り替えの処理。
    /// </summary>
    protected virtual void Execute()
    {
        if (targets == null)
        {
            return;
        }
        foreach (GameObject target in targets)
        {
            // Each target flips its own state, so targets that start out of step stay out of step.
            target.SetActive(!target.activeSelf);
        }
    }

    /// <summary>
    /// Cancels the blink.
    /// 点滅をキャンセル
    /// </summary>
    /// <param name="active">If set to <c>true</c> active.</param>
    public virtual void CancelBlink(bool active = true)
    {
        CancelInvoke("Execute");
        // Unlike Execute, there is no null check here, so targets must be non-null before
        // OnDisable or StartBlink runs.
        foreach (GameObject target in targets)
        {
            target.SetActive(active);
        }
        isRuning = false;
    }
}
