using System;
using Beltelio.Util;
using UnityEngine;

public class TimelineListItemPartsTime : TimelineListItemPartsBase
{
    [SerializeField]
    private TimelineListItemPartsBase _contentParts;

    [SerializeField]
    private UILabel _time;

    /// <summary>
    /// The time label is moved below the content in Reposition, so its local y is negative here.
    /// Its magnitude is added to the reported height, since the container uses the tallest part.
    /// </summary>
    public override int GetHeight()
    {
        // 時刻部分を下げて表示しているため、その高さを足してあげる
        return base.GetHeight() - (int)_time.transform.localPosition.y;
    }

    public override void SetParam(TimelineListItem listItem, TimelineListItem.TimelineListItemParam param)
    {
        base.SetParam(listItem, param);

        UpdateTime(param.dateTime);
    }

    public void UpdateTime(DateTime dateTime)
    {
        _time.text = DateTimeUtil.ConvertWithToString(dateTime, DateTimeUtil.FormatType.MONTH_DAY_HOUR_MINUTE);
    }

    /// <summary>
    /// Places the time label directly beneath the content part's bottom edge.
    /// </summary>
    public override void Reposition()
    {
        _time.transform.LocalY(-_contentParts.GetHeight());

        base.Reposition();
    }
}
