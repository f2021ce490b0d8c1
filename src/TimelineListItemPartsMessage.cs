/*
 * Shows a message bubble whose text and background colors depend on whether the message is the
 * viewer's own, with an icon for set phrases. The background height feeds GetHeight and, through
 * it, the container's size.
 */
using UnityEngine;

public class TimelineListItemPartsMessage : TimelineListItemPartsBase
{
    [SerializeField]
    private UILabel _text;

    [SerializeField]
    private UISprite _backgroundSprite;

    [SerializeField]
    private UISprite _triangleSprite;

    [SerializeField]
    private GameObject _iconSetPhrase;

    readonly int _backgroundOffsetHeight = 40; // 背景はテキストに対してどれだけ高ければよいか
    readonly int _backgroundMinHeight = 68; // 最低の高さ

    public override int GetHeight()
    {
        return base.GetHeight() + _backgroundSprite.height;
    }

    public override void SetParam(TimelineListItem listItem, TimelineListItem.TimelineListItemParam param)
    {
        base.SetParam(listItem, param);

        // The param must carry a MessageActionParam; any other action type gives null here.
        var actionParam = param.actionParam as TimelineListItem.MessageActionParam;

        _iconSetPhrase.SetActive(actionParam.isSetPhrase);

        _text.text = actionParam.message;

        _text.color = param.characterParam.isMyMessage ? ColorSelector.GetColorByName("teamboard_my_message_text_color")
                                                       : ColorSelector.GetColorByName("teamboard_default_message_text_color");

        var backgroundColor = param.characterParam.isMyMessage ? ColorSelector.GetColorByName("teamboard_my_message_background_color")
                                                         : ColorSelector.GetColorByName("teamboard_default_message_background_color");

        _triangleSprite.color = backgroundColor;

        _backgroundSprite.color = backgroundColor;

        // The 68 minimum is kept only for empty text; otherwise the height is the text height plus
        // 40, so a 50-high label gives 90.
        _backgroundSprite.height = _backgroundMinHeight;

        if (_text != null && !string.IsNullOrEmpty(_text.text))
        {
            _backgroundSprite.height = _text.height + _backgroundOffsetHeight;
        }
    }
}
