/*
 * Draws a number as a row of SpriteRenderer children under a NumbersContainer child, one per
 * character, looking up each character by name in _sprites. SetNumber turns the value into text
 * with comma, custom or plain formatting plus an optional sign. SetNumberFormat then reuses or
 * creates glyph renderers, lays them out left to right, shrinks the container to maxWidth and
 * calls FixByAnchor to shift it for the pivot. The numbers list caches those renderers and is
 * rebuilt from the container's children when unset.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class SpriteRendererNumberImage : MonoBehaviour
{
    public enum SignType
    {
        Default,
        Plus,
        Cross,
    }

    /// <summary>
    /// 文字の拡大方法
    /// </summary>
    public enum StretchDirection
    {
        WidthAndHeight, // 縦横を収まるように比率を保って拡大
        WidthOnly,      // 横のみ
    }

    [Serializable]
    public class NumberImageSprite
    {
        public string spriteName;
        public Sprite renderer;
    }

    [SerializeField]
    private List<NumberImageSprite> _sprites;
    [SerializeField]
    private Color _color = Color.white;

    public UIWidget.Pivot pivot = UIWidget.Pivot.Center;
    public string format = string.Empty;
    public float maxWidth;
    public SignType signType;
    public StretchDirection stretch;
    public float padding;
    public bool isCommaFormat;
    public bool showSignWhenZero;

    private long _number;
    private Transform numbersContainer;
    private List<SpriteRenderer> _numbers;

    private List<SpriteRenderer> numbers
    {
        get
        {
            // Built only once a container exists; before that it returns null, which the color
            // setters check for. A child without a SpriteRenderer adds a null entry.
            if (numbersContainer != null && _numbers == null)
            {
                _numbers = new List<SpriteRenderer>();
                for (int i = 0; i < numbersContainer.childCount; ++i)
                {
                    var obj = numbersContainer.GetChild(i);
                    var fore = obj.GetComponent<SpriteRenderer>();
                    _numbers.Add(fore);
                }
            }
            return _numbers;
        }
    }

    public Color color
    {
        get
        {
            return _color;
        }
        set
        {
            if (numbers != null)
            {
                for (int i = 0; i < numbers.Count; i++)
                {
                    var num = numbers[i];
                    num.color = value;
                }
            }
            _color = value;
        }
    }

    public float alpha
    {
        get
        {
            return this.color.a;
        }
        set
        {
            // Changes only the alpha, keeping the stored RGB, and reapplies the whole color to
            // every glyph.
            _color.a = value;

            if (numbers != null)
            {
                for (int i = 0; i < numbers.Count; i++)
                {
                    SpriteRenderer num = numbers[i];
                    num.color = this.color;
                }
            }
        }
    }

    public long number
    {
        get
        {
            return _number;
        }
        set
        {
            // The first assignment always builds the glyphs, even for an unchanged value, because
            // no container exists yet.
            if (_number != value || numbersContainer == null)
            {
                SetNumber(value);
            }
        }
    }

    public void SetNumber(long value)
    {
        _number = value;

        string result = null;

        if (isCommaFormat == true)
        {
            // Comma format takes precedence over format; for example, 1234567 gives 1,234,567.
            result = string.Format("{0:#,###0}", value);
        }
        else if(string.IsNullOrEmpty(format) == false)
        {
            result = string.Format(format, value);
        }
        else
        {
            result = value.ToString();
        }

        switch (signType)
        {
            case SignType.Plus:
            {
                // Only positive values, or zero when showSignWhenZero is set, get the prefix;
                // negatives keep the minus sign from formatting.
                if (value > 0 ||
                    (showSignWhenZero && value == 0))
                {
                    result = "+" + result;
                }
            }
            break;
            case SignType.Cross:
            {
                if (value > 0 ||
                    (showSignWhenZero && value == 0))
                {
                    result = "x" + result;
                }
            }
            break;
        }
        SetNumberFormat(result);
    }

    public void SetNumberFormat(string numberFormat)
    {
        if (numbersContainer == null)
        {
            numbersContainer = new GameObject("NumbersContainer").transform;
            numbersContainer.parent = gameObject.transform;
            numbersContainer.gameObject.layer = gameObject.layer;
        }
        // Trims renderers beyond the new text length before reuse, so a shorter number does not
        // leave stale glyphs behind.
        ClearNumber(numberFormat.Length);

        numbersContainer.localPosition = Vector3.zero;
        // Reset before measuring so that a previous shrink or pivot offset does not carry into
        // this layout.
        numbersContainer.localScale = Vector3.one;
        numbersContainer.localEulerAngles = Vector3.zero;

        var renderers = new List<SpriteRenderer>();
        var position = new Vector3();
        var currentCount = numbers.Count;
        float currentDigitCount = 0;
        float currentOffset = 0;
        float lastWidth = 0;
        float displayHeight = 0;

        for (var i = 0; i < numberFormat.Length; i++)
        {
            // Matches the entry whose spriteName equals this single character, such as "5" or ",".
            var format = _sprites.Find(s => s.spriteName == numberFormat[i].ToString());
            if (format == null)
            {
                // An unmapped character gets no new renderer and adds no width; an existing
                // renderer at that index is blanked and kept.
                if (currentCount > i && numbers[i] != null)
                {
                    numbers[i].sprite = null;
                    renderers.Add(numbers[i]);
                }
                continue;
            }
            SpriteRenderer renderer;
            if (currentCount <= i || numbers[i] == null)
            {
                var number = new GameObject("number")
                {
                    transform =
                    {
                        parent = numbersContainer,
                        localEulerAngles = Vector3.zero,
                        localScale = Vector3.one
                    },
                    layer = gameObject.layer
                };
                renderer = number.AddComponent<SpriteRenderer>();
            }
            else
            {
                renderer = numbers[i];
            }

            renderer.sprite = format.renderer;
            renderer.color = this.color;
            Vector3 spriteSize = renderer.sprite.bounds.size;

            if (displayHeight == 0f)
            {
                displayHeight = spriteSize.y;
            }

            float charPadding = i > 0 ? padding / renderer.sprite.pixelsPerUnit : 0;
            // Positions are sprite centers: each step adds half the previous width and half the
            // current one. Example with widths 0.5 and 0.3 units and padding 10 px at 100 pixels
            // per unit: the first glyph sits at 0.25, the second at 0.25 + 0.4 + 0.1 = 0.75, and
            // the total offset is 0.9. The row starts at x 0, which is why the Left pivot needs no
            // shift.
            position.x += (lastWidth + spriteSize.x) / 2f + charPadding;
            currentOffset += spriteSize.x + charPadding;
            // The width so far in pixels; maxWidth is compared against it.
            currentDigitCount = currentOffset * renderer.sprite.pixelsPerUnit;
            lastWidth = spriteSize.x;

            renderer.transform.localPosition = position;
            renderers.Add(renderer);
        }

        var scalingRate = 1f;
        if (currentDigitCount > maxWidth && maxWidth > 0)
        {
            // Example: 90 px of glyphs with maxWidth 60 gives a rate of 0.667. A maxWidth of 0
            // turns fitting off.
            scalingRate = maxWidth / currentDigitCount;
            switch (this.stretch)
            {
                case StretchDirection.WidthAndHeight:
                    numbersContainer.localScale = new Vector3(scalingRate, scalingRate, 1);
                    break;
                case StretchDirection.WidthOnly:
                    numbersContainer.localScale = new Vector3(scalingRate, 1, 1);
                    break;
                default:
                    break;
            }
        }
        // Passes the scaled size so that the pivot offset matches the drawn row.
        FixByAnchor(currentOffset * scalingRate, displayHeight * scalingRate);
        // Renderers actually used are kept; existing children at skipped characters stay tracked
        // with no sprite.
        _numbers = renderers;
    }

    private void FixByAnchor(float width, float height)
    {
        Vector3 v = numbersContainer.localPosition;
        // x shifts by the full width for right-side pivots and by half for centered ones. y shifts
        // down by half the height for top pivots and up for bottom ones. Center, Left and Right
        // leave y as it is.
        switch (pivot)
        {
            case UIWidget.Pivot.Center:
                v.x = -width / 2;
                break;

            case UIWidget.Pivot.Top:
                v.y = -height / 2;
                v.x = -width / 2;
                break;

            case UIWidget.Pivot.Bottom:
                v.y = height / 2;
                v.x = -width / 2;
                break;

            case UIWidget.Pivot.Left:
                // default anchor
                break;

            case UIWidget.Pivot.Right:
                v.x = -width;
                break;

            case UIWidget.Pivot.TopLeft:
                v.y = -height / 2;
                break;

            case UIWidget.Pivot.TopRight:
                v.y = -height / 2;
                v.x = -width;
                break;

            case UIWidget.Pivot.BottomLeft:
                v.y = height / 2;
                break;

            case UIWidget.Pivot.BottomRight:
                v.y = height / 2;
                v.x = -width;
                break;
            default:
                break;
        }

        // holding now z
        v.z = numbersContainer.localPosition.z;
        numbersContainer.localPosition = v;

    }

    void ClearNumber(int numNextDigits = 0)
    {
        if (numbersContainer == null)
        {
            numbersContainer = new GameObject("NumbersContainer").transform;
            numbersContainer.parent = gameObject.transform;
        }
        // Zero or a negative result means nothing is destroyed; the default of 0 removes every
        // glyph. Removal runs from the end so that the indices of kept glyphs stay valid.
        var destroyCount = numbers.Count - numNextDigits;

        for (var i = 0; i < destroyCount; i++)
        {
            var destroyIndex = numbers.Count - 1;
            if (numbers[destroyIndex] != null)
            {
                var numTransform = numbers[destroyIndex].transform;
                // Object.Destroy is not allowed outside play mode in the editor, so edit-mode
                // calls destroy immediately.
                if (!Application.isPlaying && Application.isEditor)
                {
                    DestroyImmediate(numTransform.gameObject);
                }
                else
                {
                    Destroy(numTransform.gameObject);
                }
            }
            // The entry is removed even when its object is already gone.
            numbers.RemoveAt(destroyIndex);
        }
    }
}
