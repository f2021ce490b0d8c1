/*
 * Fits a UILabel's text to the width in _scale.x: text that is too wide is squeezed by shrinking
 * the x scale, and short text is spread out by widening character spacing until it fills that
 * width.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(UILabel))]
public class SpacingLabel : MonoBehaviour
{
    [SerializeField]
    private Vector2 _scale;
    private UILabel _label;
    private string _text = string.Empty;

    void Awake()
    {
        _label = gameObject.GetComponent<UILabel>();
        // Text set through the text property before Awake could not reach the label, so it is
        // pushed now; otherwise the label's own text is adopted.
        if (_text.Length > 0)
        {
            _label.text = _text;
        }
        else
        {
            _text = _label.text ?? string.Empty;
        }
        if (_text.Length > 0)
        {
            Apply();
        }
    }

    public string text
    {
        get
        {
            return _text;
        }
        set
        {
            if(_label != null)
            {
                _label.text = value;
            }
            _text = value;
            Apply();
        }
    }

    [ContextMenu("Execute")]
    private void Apply()
    {
        if (_label == null)
        {
            return;
        }

        float maxWidth = _scale.x;
        int fontSize = _label.fontSize;
        int textLength = _label.text.Length;

        _label.transform.localScale = Vector3.one;
        _label.spacingX = 0;

        _label.overflowMethod = UILabel.Overflow.ResizeFreely;
        Bounds bounds = _label.CalculateBounds();
        if (bounds.size.x > maxWidth)
        {
            _label.transform.localScale = new Vector3(maxWidth / bounds.size.x, 1, 1);
        }
        else
        {
            _label.transform.localScale = Vector3.one;
        }
        // Rough per-character width from font size and x scale. Example: width 200, font size 20,
        // five characters at scale 1 gives spacing (200 - 100) / 4 = 25, truncated to an int.
        float width = _label.transform.localScale.x * fontSize;
        if (textLength * width < maxWidth && textLength > 1)
        {
            _label.spacingX = (int)((maxWidth - width * textLength) / (textLength - 1));
        }
        else
        {
            _label.spacingX = 0;
        }
    }
}
