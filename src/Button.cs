using System;

/// <summary>
/// A dialog's button: a DefaultButton set up from a label, a callback, a sound and a colour.
/// </summary>
public class Button : DefaultButton
{
	public class ButtonParams
	{
		public string labelText;
		public Action onClicked;
		public SeId playSound;
		/// <summary>
		/// Name of the background colour in ColorSelector.
		/// </summary>
		public string colorName;

		public ButtonParams(string labelText, Action onClicked = null, SeId playSound = SeId.Common_001, string colorName = "default")
		{
			this.labelText = labelText;
			this.onClicked = onClicked;
			this.playSound = playSound;
			this.colorName = colorName;
		}
	}

	public void SetUp(ButtonParams buttonParams)
	{
		SetUp(new DefaultButton.Params(buttonParams.onClicked, buttonParams.playSound, null, buttonParams.colorName, "default", null, buttonParams.labelText));
	}
}
