using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A dialog with a title, a body, a note and up to as many buttons as it holds.
/// </summary>
public class Dialog : Beltelio.Scene.BaseScript
{
	[SerializeField]
	protected UILabel titleLabel;

	[SerializeField]
	protected UILabel bodyLabel;

	/// <summary>
	/// Shown only when the dialog has a note.
	/// </summary>
	[SerializeField]
	protected UILabel noteLabel;

	/// <summary>
	/// Buttons in display order; the first ones are set up from the parameters and the rest hidden.
	/// </summary>
	[SerializeField]
	protected List<Button> buttons = new List<Button>();

	public void SetUp(string title, string body, List<Button.ButtonParams> buttonParamsList, string note)
	{
		titleLabel.text = title ?? string.Empty;
		bodyLabel.text = body ?? string.Empty;

		if (noteLabel != null) {
			noteLabel.gameObject.SetActive(!string.IsNullOrEmpty(note));
			noteLabel.text = note ?? string.Empty;
		}

		int count = buttonParamsList != null ? buttonParamsList.Count : 0;
		for (int i = 0; i < buttons.Count; i++) {
			bool isUsed = i < count;
			buttons[i].gameObject.SetActive(isUsed);
			if (isUsed) {
				buttons[i].SetUp(buttonParamsList[i]);
			}
		}
	}
}
