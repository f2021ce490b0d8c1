/*
 * A ButtonBase that shows a background sprite, a label sprite and a label text, each colored by a
 * name looked up in ColorSelector, with separate names for the enabled and disabled states.
 * Initialize records the starting sprite names, text and color names as Params, SetUp applies new
 * Params, and Reset reapplies the recorded ones. Setting isEnabled recolors all three parts from
 * the enabled or disabled names stored by the last Apply.
 */
using UnityEngine;
using System;
using Cyvarix;

public class DefaultButton : ButtonBase
{
	[SerializeField]
	private UISprite _background;
	
	[SerializeField]
	private UISprite _labelSprite;

	[SerializeField]
	private UILabel _labelText;

	[HideInInspector]
	[SerializeField] 
	private string _backgroundEnableColorName = "default";
	public string backgroundEnableColorName
	{
		get
		{
			return _backgroundEnableColorName;
		}
		set
		{
			_backgroundEnableColorName = value;
		}
	}

	[SerializeField]
	[HideInInspector]
	private string _backgroundDisableColorName = "default";
	public string backgroundDisableColorName
	{
		get
		{
			return _backgroundDisableColorName;
		}
		set
		{
			_backgroundDisableColorName = value;
		}
	}

	[SerializeField]
	[HideInInspector]
	private string _labelEnableColorName = "default";
	public string labelEnableColorName
	{
		get
		{
			return _labelEnableColorName;
		}
		set
		{
			_labelEnableColorName = value;
		}
	}

	[SerializeField]
	[HideInInspector]
	private string _labelDisableColorName = "default";
	public string labelDisableColorName
	{
		get
		{
			return _labelDisableColorName;
		}
		set
		{
			_labelDisableColorName = value;
		}
	}

	
	/// <summary>
	/// Snapshot taken when base.Initialize returns true. Reset depends on it, so a Reset before
	/// that point finds it null.
	/// </summary>
	private DefaultButton.Params _originalParams;
	
	protected override bool Initialize()
	{
		if (base.Initialize())
		{
			// Built from defaults and then overwritten field by field. A missing label sprite or
			// label text leaves its entry null in the snapshot, and Apply then leaves that part
			// unchanged.
			_originalParams = new DefaultButton.Params();
			
			if (_background != null)
			{
				_originalParams.backgroundSpriteName = _background.spriteName;
			}
			// These color names go through the Params setters, so a name ColorSelector does not
			// know is stored as default.
			_originalParams.backgroundColorName = _backgroundEnableColorName;
			_originalParams.backgroundDisableColorName = _backgroundDisableColorName;

			if (_labelSprite != null)
			{
				_originalParams.labelSpriteName = _labelSprite.spriteName;
			}
			
			if (_labelText != null)
			{
				_originalParams.labelText = _labelText.text;
			}
			
			_originalParams.labelColorName = _labelEnableColorName;
			_originalParams.labelDisableColorName = _labelDisableColorName;
		
			return true;
		}
		
		return false;
	}
	
	public class Params : ButtonBase.Params
	{
		public string backgroundSpriteName;
		public string labelSpriteName;
		public string labelText;
		public Params(Action onClicked = null, SeId playSound = SeId.Common_001, string backgroundSpriteName = null, string backgroundColorName = "default", string backgroundDisableColorName = "default", string labelSpriteName = null, string labelText = null, string labelColorName = "default", string labelDisableColorName = "default")
			:base(onClicked, playSound, null, 1.5f)
		{
			this.backgroundSpriteName = backgroundSpriteName;
			this.backgroundColorName = backgroundColorName;
			// A disable name left at default falls back to the enable name: a backgroundColorName
			// of red with no disable name gives red for both states.
			this.backgroundDisableColorName = backgroundDisableColorName == "default" ? backgroundColorName : backgroundDisableColorName;
			this.labelSpriteName = labelSpriteName;
			this.labelText = labelText;
			this.labelColorName = labelColorName;
			this.labelDisableColorName = labelDisableColorName == "default" ? labelColorName : labelDisableColorName;
		}

		private string _backgroundColorName = "default";
		public string backgroundColorName
		{
			get
			{
				return _backgroundColorName;
			}
			set
			{
				_backgroundColorName = ValidateColorName(value);
			}
		}

		private string _backgroundDisableColorName = "default";
		public string backgroundDisableColorName
		{
			get
			{
				return _backgroundDisableColorName;
			}
			set
			{
				_backgroundDisableColorName = ValidateColorName(value);
			}
		}

		private string _labelColorName = "default";
		public string labelColorName
		{
			get
			{
				return _labelColorName;
			}
			set
			{
				_labelColorName = ValidateColorName(value);
			}
		}

		private string _labelDisableColorName = "default";
		public string labelDisableColorName
		{
			get
			{
				return _labelDisableColorName;
			}
			set
			{
				_labelDisableColorName = ValidateColorName(value);
			}
		}


		/// <summary>
		/// Every color name setter routes through here, so an unknown name becomes default with a
		/// warning instead of being kept.
		/// </summary>
		private string ValidateColorName(string colorName)
		{
			if (!ColorSelector.CheckExistColorName(colorName))
			{
				Debug.LogWarning("Not exist ColorName in ColorSelector.");
				return "default";
			}

			return colorName;
		}
	}

	public void SetUp(DefaultButton.Params buttonParams)
	{
		base.SetUp(buttonParams);
		Apply(buttonParams);
	}

	/// <summary>
	/// Shows the params' sprites, text and colors, as SetUp does and Reset does with the first ones.
	/// </summary>
	private void Apply(DefaultButton.Params buttonParams)
	{
		// Overwriting the stored names means later isEnabled changes use these params' colors
		// rather than the serialized ones.
		_backgroundEnableColorName = buttonParams.backgroundColorName;
		_backgroundDisableColorName = buttonParams.backgroundDisableColorName;
		_labelEnableColorName = buttonParams.labelColorName;
		_labelDisableColorName = buttonParams.labelDisableColorName;
		SetUpSprite(_background, buttonParams.backgroundSpriteName, buttonParams.backgroundColorName);
		SetUpSprite(_labelSprite, buttonParams.labelSpriteName, buttonParams.labelColorName);
		SetUpLabel(_labelText, buttonParams.labelText, buttonParams.labelColorName);
	}
	
	private void SetUpSprite(UISprite sprite, string spriteName, string colorName)
	{
		if (sprite != null)
		{
			//色の設定の前にしないと上手くいかないことがあった
			if (!string.IsNullOrEmpty(spriteName))
			{
				sprite.spriteName = spriteName;
				sprite.MakePixelPerfect();
			}
			
			// A default color name leaves the current color as it is here, unlike in SetColor.
			if (colorName != "default")
			{
				sprite.color = ColorSelector.GetColorByName(colorName);
			}
		}
	}
	
	private void SetUpLabel(UILabel label, string text, string colorName)
	{
		if (label != null)
		{
			// Null or empty text keeps the label's current text.
			if (!string.IsNullOrEmpty(text))
			{
				label.text = text;
			}
			
			if (colorName != "default")
			{
				label.color = ColorSelector.GetColorByName(colorName);
			}
		}
	}
	
	public override void Reset()
	{
		base.Reset();
		Apply(_originalParams);
	}

	public override bool isEnabled
	{
		get
		{
			return base.isEnabled;
		}
		set
		{
			// Recolors on every assignment, even when the value is unchanged.
			SetColor(value);
			base.isEnabled = value;
		}
	}

	/// <summary>
	/// Unlike SetUpSprite and SetUpLabel, this also passes default to ColorSelector, so every
	/// present part is recolored. The label sprite and the label text share the label names.
	/// </summary>
	public void SetColor(bool isEnable)
	{
		// backgroundは有情報が入っていればdefaultでも色を変える
		if(_background != null)
		{
			var colorName = isEnable ? _backgroundEnableColorName : _backgroundDisableColorName;
			_background.color = ColorSelector.GetColorByName(colorName);
		}

		if(_labelSprite != null)
		{
			var colorName = isEnable ? _labelEnableColorName : _labelDisableColorName;
			_labelSprite.color = ColorSelector.GetColorByName(colorName);
		}

		if(_labelText != null)
		{
			var colorName = isEnable ? _labelEnableColorName : _labelDisableColorName;
			_labelText.color = ColorSelector.GetColorByName(colorName);
		}
	}
}
