/*
 * Cloned once per timeline entry, this drives its parts as one block. SetParam takes the UIWidget
 * and SeekAnimation from its own object and sets every part. It repositions the parts only after
 * all are set, because a part can place itself from another part's height. It then sizes the
 * collider and widget to the tallest part plus 5.
 */
using Beltelio.Scene;
using UnityEngine;

/**
 * TimelineListItemの子階層にある、Panelに作られるコンテナ
 */
public class TimelineListItemPartsContainer : BaseScript
{
    public Collider collider
    {
        get
        {
            return _collider;
        }
    }

    public UIWidget widget
    {
        get
        {
            return _widget;
        }
    }

    private const int OFFSET_HEIGHT = 5;

    [SerializeField]
    private UnityEngine.BoxCollider _collider;

    [SerializeField]
    private TimelineListItemPartsBase[] _parts = new TimelineListItemPartsBase[0];

    private SeekAnimation _seekAnimation;

    private UIWidget _widget;

    public void SetParam(TimelineListItem listItem, TimelineListItem.TimelineListItemParam param)
    {
        //コンポーネントの取得
        _widget = GetComponent<UIWidget>();
        _seekAnimation = GetComponent<SeekAnimation>();

        //各パーツのセットアップ
        foreach (var parts in _parts)
        {
            parts.SetParam(listItem, param);
        }

        //座標を確定させる
        foreach (var parts in _parts)
        {
            parts.Reposition();
        }
        Resize();
    }

    public void UpdateParam(TimelineListItem.TimelineListItemParam param)
    {
        foreach (var parts in _parts)
        {
            parts.UpdateParam(param);
        }
    }

    // AddTimelineアニメの再生
    public bool PlayAddAnimation(float time)
    {
        // Returns true while the seek animation or any part is still running; every part is
        // advanced on each call, and none is skipped.
        bool result = false;

        // addtimelineアニメだけのseek animationコンポーネント
        if (_seekAnimation != null && _seekAnimation.Seek(time))
        {
            result = true;
        }

        foreach (var parts in _parts)
        {
            if (parts.PlayAddAnimation(time))
            {
                result = true;
            }
        }

        return result;
    }

    private void Resize()
    {
        int maxHeight = 0;
        foreach (var parts in _parts)
        {
            int partsHeight = parts.GetHeight();

            if (partsHeight > maxHeight)
            {
                maxHeight = partsHeight;
            }
        }

        // Example: parts reporting 104 and 150 give 150 + 5 = 155.
        maxHeight += OFFSET_HEIGHT;

        Vector3 size = _collider.size;
        // The width follows the widget; only the height is computed.
        size.x = _widget.width;
        size.y = maxHeight;

        _collider.size = size;
        // The collider hangs below the origin: for a height of 155, integer division puts its
        // center at y -77.
        _collider.center = new Vector3(0, -maxHeight / 2, 0);

        _widget.height = maxHeight;
    }
}
