/*
 * Holds one color plus a hex code string and copies that color onto, or reads it back from, a
 * UILabel (text or effect color), a UISprite or a NumberImage on the same GameObject. The
 * components are looked up once in Awake and cached, and ResetComponent repeats the lookup. Each
 * setter does nothing and each getter returns white when its component is absent.
 */
using UnityEngine;
using Cyvarix;

public class ColorSupporter : MonoBehaviour
{

	[SerializeField]
	Color _color = Color.white;

	[SerializeField]
	string _colorCode = "ffffffff";

	UILabel _label;
	public bool hasUILabel{get{return _label != null;}}
	/// <summary>
	/// True only when a label exists and its effect style is not None; the effect color setter and
	/// getter both depend on it.
	/// </summary>
	public bool usedUILabelEffect{get{return hasUILabel && _label.effectStyle != UILabel.Effect.None;}}
	UISprite _sprite;
	public bool hasUISprite{get{return _sprite != null;}}
	NumberImage _numberImage;
	public bool hasNumberImage{get{return _numberImage != null;}}

	public Color color{
		set{_color = value;}
		get{ return _color;}
	}

	bool _initialized = false;


	void Awake ()
	{
		Initialize();
	}

	/// <summary>
	/// The _initialized flag turns repeat calls into no-ops, so a fresh lookup needs ResetComponent
	/// to clear the flag first.
	/// </summary>
	void Initialize()
	{
		if(_initialized)return;
		_initialized = true;
		_label = GetComponent<UILabel>();
		_numberImage = GetComponent<NumberImage>();
		_sprite = GetComponent<UISprite>();
	}

	public void ResetComponent()
	{
		_initialized = false;
		Initialize();
	}

	public void SetColorToCode()
	{
		_colorCode = _color.ToHex(true);
	}
	/// <summary>
	/// _colorCodeから_colorをセット。
	/// </summary>
	public void SetCodeToColor()
	{
		_color = Beltelio.Util.ColorUtil.HexToColor(_colorCode + "ffffffff");
	}

	public void SetUILabelColor()
	{
		if(hasUILabel){
			_label.color = _color;
		}
	}

	public void SetUILabelEffectColor()
	{
		if(usedUILabelEffect){
			_label.effectColor = _color;
		}
	}

	public void SetNumberImageColor()
	{
		if(hasNumberImage){
			_numberImage.color = _color;
		}
	}

	public void SetUISpriteColor()
	{
		if(hasUISprite){
			_sprite.color = _color;
		}
	}

	public Color GetUILabelColor()
	{
		if(hasUILabel)return _label.color;
		return Color.white;
	}

	public Color GetUILabelEffectColor()
	{
		if(usedUILabelEffect)return _label.effectColor;
		return Color.white;
	}

	public Color GetNumberImageColor()
	{
		if(hasNumberImage)return _numberImage.color;
		return Color.white;
	}

	public Color GetUISpriteColor()
	{
		if(hasUISprite)return _sprite.color;
		return Color.white;
	}

}
