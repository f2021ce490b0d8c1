using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a number, or any text made of digits and signs, as one sprite per character, laid out left
/// to right from this object's origin.
/// </summary>
public class NumberImage : MonoBehaviour
{
	[SerializeField]
	private UIAtlas _atlas;

	/// <summary>
	/// Sprite name of a character; {0} is the character itself.
	/// </summary>
	[SerializeField]
	private string _spriteNameFormat = "number_{0}";

	[SerializeField]
	private Color _color = Color.white;

	[SerializeField]
	private int _depth = 0;

	/// <summary>
	/// Pixels between two characters.
	/// </summary>
	[SerializeField]
	private int _padding = 0;

	/// <summary>
	/// Format of SetNumber, such as "{0:#,0}"; empty shows the plain number.
	/// </summary>
	public string format = string.Empty;

	private string _text = string.Empty;
	private List<UISprite> _sprites = new List<UISprite>();

	/// <summary>
	/// The characters shown.
	/// </summary>
	public string text
	{
		get { return _text; }
	}

	public Color color
	{
		get
		{
			return _color;
		}
		set
		{
			_color = value;
			foreach (UISprite sprite in _sprites) {
				sprite.color = value;
			}
		}
	}

	public void SetNumber(long number)
	{
		SetNumberFormat(string.IsNullOrEmpty(format) ? number.ToString() : string.Format(format, number));
	}

	/// <summary>
	/// Shows the characters of numberFormat, reusing the sprites of the characters shown before.
	/// </summary>
	public void SetNumberFormat(string numberFormat)
	{
		_text = numberFormat ?? string.Empty;

		// Surplus sprites are destroyed first, so the rest are reused by index.
		for (int i = _sprites.Count - 1; i >= _text.Length; i--) {
			Destroy(_sprites[i].gameObject);
			_sprites.RemoveAt(i);
		}

		float x = 0f;
		for (int i = 0; i < _text.Length; i++) {
			if (i >= _sprites.Count) {
				var obj = new GameObject("number");
				obj.transform.parent = transform;
				obj.transform.localScale = Vector3.one;
				obj.layer = gameObject.layer;
				var newSprite = obj.AddComponent<UISprite>();
				newSprite.atlas = _atlas;
				newSprite.pivot = UIWidget.Pivot.Left;
				_sprites.Add(newSprite);
			}
			UISprite sprite = _sprites[i];
			sprite.spriteName = string.Format(_spriteNameFormat, _text[i]);
			sprite.MakePixelPerfect();
			sprite.color = _color;
			sprite.depth = _depth;
			sprite.transform.localPosition = new Vector3(x, 0f, 0f);
			x += sprite.width + _padding;
		}
	}
}
