/*
 * Animates a cut-in. On open, two viewport transforms slide from y=0 to _top and _bottom while two
 * frames slide from the origin to plus and minus _length, and close reverses this. Awake puts all
 * four at their closed positions and hides the frames. Open and Close each start four HOTween
 * tweens of equal duration, then a coroutine that waits for the last one and calls and clears the
 * stored callback; Close also hides the frames when done.
 */
using UnityEngine;
using System.Collections;
using Beltelio.Scene;
using Holoville.HOTween;

public class CutinController : BaseScript {

    [SerializeField]
    private Transform _viewportTop;

    [SerializeField]
    private Transform _viewportBottom;

    [SerializeField]
    private Transform _frameTop;

    [SerializeField]
    private Transform _frameBottom;

    [SerializeField]
    private float _openTime = 0.3f;

    [SerializeField]
    private float _closeTime = 0.3f;

    [SerializeField]
    private float _length;

    [SerializeField]
    private float _top;
    [SerializeField]
    private float _bottom;


    /// <summary>
    /// Holds only the tween most recently created by Move; since all four tweens share one
    /// duration, the last one stands for the whole set.
    /// </summary>
    Tweener _tweener;

    /// <summary>
    /// Shared by Open and Close. A second call before the first animation ends replaces this
    /// callback, and whichever wait coroutine runs first afterwards invokes it and clears it.
    /// </summary>
    OnCompleteDelegate _onComplete;

    public override void Awake()
    {
        base.Awake();
        _viewportTop.localPosition = new Vector3(_viewportTop.localPosition.x,0,_viewportTop.localPosition.z);
        _viewportBottom.localPosition = new Vector3(_viewportBottom.localPosition.x,0,_viewportBottom.localPosition.z);
        _frameTop.localPosition = Vector3.zero;
        _frameBottom.localPosition = Vector3.zero;
        _frameTop.gameObject.SetActive(false);
        _frameBottom.gameObject.SetActive(false);
    }
    

    public virtual void Open(OnCompleteDelegate onComplete = null)
    {
        _onComplete = onComplete;
        //開いた時の移動座標を作る
        Vector3 framePositionTop = new Vector3(0f, _length, 0f);
        Vector3 framePositionBottom = new Vector3(0f, -_length, 0f);

        Vector3 viewportPositionTop = new Vector3(_viewportTop.localPosition.x, _top, _viewportTop.localPosition.z);
        Vector3 viewportPositionBottom = new Vector3(_viewportBottom.localPosition.x, _bottom, _viewportBottom.localPosition.z);

        // Frames are shown before they move, since Awake hid them.
        _frameTop.gameObject.SetActive(true);
        _frameBottom.gameObject.SetActive(true);
        Move(_viewportTop.transform, _openTime, viewportPositionTop, EaseType.EaseOutCubic);
        Move(_viewportBottom.transform, _openTime, viewportPositionBottom, EaseType.EaseOutCubic);
        Move(_frameTop.transform, _openTime, framePositionTop, EaseType.EaseOutCubic);
        Move(_frameBottom.transform, _openTime, framePositionBottom, EaseType.EaseOutCubic);

        // アニメーションが終わったらコールバックを呼び出す
        StartCoroutine(CoWaitOpen());
    
    }
    IEnumerator CoWaitOpen()
    {
        while (!_tweener.isComplete) {
            yield return 0;
        }
        if (_onComplete != null) {
            _onComplete();
            _onComplete = null;
        }
    }

    public virtual void Close(OnCompleteDelegate onComplete = null)
    {
        _onComplete = onComplete;
        // 開じた時の移動座標を作る
        Vector3 framePositionTop = Vector3.zero;
        Vector3 framePositionBottom = Vector3.zero;

        Vector3 viewportPositionTop = new Vector3(_viewportTop.localPosition.x, 0, _viewportTop.localPosition.z);
        Vector3 viewportPositionBottom = new Vector3(_viewportBottom.localPosition.x, 0, _viewportBottom.localPosition.z);

        // 移動アニメーション
        Move(_viewportTop.transform, _closeTime, viewportPositionTop, EaseType.EaseInCubic);
        Move(_viewportBottom.transform, _closeTime, viewportPositionBottom, EaseType.EaseInCubic);
        Move(_frameTop.transform, _closeTime, framePositionTop, EaseType.EaseInCubic);
        Move(_frameBottom.transform, _closeTime, framePositionBottom, EaseType.EaseInCubic);
    
        // アニメーションが終わったらコールバックを呼び出す
        StartCoroutine(CoWaitClose());
    }
    
    protected virtual IEnumerator CoWaitClose()
    {
        while (!_tweener.isComplete)
        {
            yield return new WaitForEndOfFrame();
        }

        // Frames are hidden only after the closing tween finishes, so they stay visible while
        // sliding back.
        _frameTop.gameObject.SetActive(false);
        _frameBottom.gameObject.SetActive(false);
        if(_onComplete != null)
        {
            _onComplete();
            _onComplete = null;
        }
    }

    // 移動処理単体
    private void Move(Transform target, float duration, Vector3 targetPosition, EaseType easetype)
    {
        _tweener = HOTween.To(target, duration, new TweenParms().Prop("localPosition", targetPosition).Ease(easetype));
    }

    public delegate void OnCompleteDelegate();
}
