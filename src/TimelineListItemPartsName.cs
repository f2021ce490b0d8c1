/*
 * Shows the sender name; its height is the downward offset plus the label height.
 */
using Beltelio.Util;
using UnityEngine;

public class TimelineListItemPartsName : TimelineListItemPartsBase
{
    [SerializeField]
    private UILabel _name;

    public override int GetHeight()
    {
        return base.GetHeight() + _name.height;
    }

    public override void SetParam(TimelineListItem listItem, TimelineListItem.TimelineListItemParam param)
    {
        base.SetParam(listItem, param);

        var characterParam = param.characterParam;

        _name.text = characterParam.senderName;
    }
}
