/*
 * Shows a stamp image, or a placeholder when the stamp cannot be shown. SetParam reads the stamp
 * atlas from the team service state and the stamp's master data. If both exist, the atlas holds
 * the sprite and the type is known, it shows the sprite, plus the sender's face for avatar-icon
 * stamps. Every other case goes through SetError. The recorded height drives GetHeight.
 */
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;

public class TimelineListItemPartsStamp : TimelineListItemPartsBase
{
    private const string SPRITE_NAME_FORMAT = "stamp_icon_{0:D4}";
    private const int DEFAULT_STAMP_SIZE = 150;
    private const int STAMP_NAME_MAX_WIDTH = 120;

    [SerializeField]
    private GameObject _stampRoot;

    [SerializeField]
    private UISprite _stampImage;

    [SerializeField]
    private TimelineAvatarFaceIcon _avatarIcon;

    [SerializeField]
    private GameObject _emptyStampRoot;

    [SerializeField]
    private UILabel _stampName;

    private int _currentStampHeight = DEFAULT_STAMP_SIZE;

    public override int GetHeight()
    {
        return base.GetHeight() + _currentStampHeight;
    }

    public override void SetParam(TimelineListItem listItem, TimelineListItem.TimelineListItemParam param)
    {
        base.SetParam(listItem, param);

        // The param must carry a StampActionParam; any other action type gives null here.
        var actionParam = param.actionParam as TimelineListItem.StampActionParam;
        var atlas = TeamServiceGenerated.New().GetState().timelineData.atlasStampIcons;

        var stampData = MasterDataManager.GetStampData(actionParam.stampId);

        //スタンプが存在する
        if (stampData != null && atlas != null)
        {
            //スタンプIDからアイコン名を取得
            var spriteName = string.Format(SPRITE_NAME_FORMAT, stampData.id);
            // Looks up the name built above, with the id zero-padded to four digits: id 7 gives
            // stamp_icon_0007.
            UISpriteData spriteData = atlas.GetSprite(spriteName);

            //スタンプが存在する
            if (spriteData != null)
            {
                switch (stampData.stampType)
                {
                    case StampLargeData.StampType.Normal:
                        _avatarIcon.gameObject.SetActive(false);
                        break;
                    case StampLargeData.StampType.AvatarIcon:
                        var characterParam = param.characterParam;
                        _avatarIcon.gameObject.SetActive(true);
                        _avatarIcon.SetUpIcon(param.characterType, characterParam.senderId);
                        break;
                    // An unknown stamp type shows the placeholder even though the sprite exists.
                    default:
                        SetError(stampData);
                        return;
                }

                _stampRoot.SetActive(true);
                _emptyStampRoot.SetActive(false);

                _stampImage.atlas = atlas;
                _stampImage.spriteName = spriteName;
                _stampImage.MakePixelPerfect();

                // After MakePixelPerfect, the height is the sprite's own size, which the container
                // then uses for sizing.
                _currentStampHeight = _stampImage.height;
            }
            else
            {
                SetError(stampData);
            }
        }
        else
        {
            SetError(stampData);
        }
    }

    private void SetError(StampLargeData stampData)
    {
        _stampRoot.SetActive(false);
        _emptyStampRoot.SetActive(true);

        // Without master data, a localized placeholder name is used; otherwise the stamp's own
        // name is shown.
        _stampName.text = stampData == null ? Localization.instance.Get("teamboard_empty_stamp_name") : stampData.name;
        LabelWidthResizer.SetSize(_stampName, STAMP_NAME_MAX_WIDTH);

        // The placeholder always reports the default height of 150.
        _currentStampHeight = DEFAULT_STAMP_SIZE;
    }
}
