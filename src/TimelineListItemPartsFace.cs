/*
 * Shows the sender's face icon, set up from the character type and sender id. Its height is the
 * downward offset plus _height, which is 104 by default.
 */
using Cyvarix.Models.Data;
using UnityEngine;

public class TimelineListItemPartsFace : TimelineListItemPartsBase
{
    [SerializeField]
    private TimelineAvatarFaceIcon _avatarIcon;

    [SerializeField]
    private int _height = 104;

    public override int GetHeight()
    {
        return base.GetHeight() + _height;
    }

    public override void SetParam(TimelineListItem listItem, TimelineListItem.TimelineListItemParam param)
    {
        base.SetParam(listItem, param);

        var characterParam = param.characterParam;
        _avatarIcon.SetUpIcon(param.characterType, characterParam.senderId);
    }
}
