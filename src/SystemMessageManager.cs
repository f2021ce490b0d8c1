using System;
using System.Collections.Generic;
using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// Shows the system's dialogs: a title, a message and up to two buttons, and the errors that
/// requests report. A newer dialog opens over the older ones.
/// </summary>
public class SystemMessageManager : Beltelio.Singleton<SystemMessageManager>
{
	public enum DialogButtonType
	{
		None,
		Ok,
		No,
	}

	public enum DialogButtonColorType
	{
		Green,
		Red,
	}

	public class DialogButton
	{
		public DialogButtonType type;
		public Action onClick;
		public SeId seId;
		public DialogButtonColorType colorType;
	}

	public class SystemDialog
	{
		public string title;
		public string message;
		public DialogButton leftButton;
		public DialogButton rightButton;
		public Action onClose;
	}

	private List<SystemDialog> _dialogs = new List<SystemDialog>();

	/// <summary>
	/// The dialog on top, or null when none is open.
	/// </summary>
	public SystemDialog currentDialog
	{
		get { return _dialogs.Count > 0 ? _dialogs[_dialogs.Count - 1] : null; }
	}

	/// <summary>
	/// Opens a dialog. A button of type None is not shown; onClose runs after either button.
	/// </summary>
	public void OpenDialog(string title, string message,
		DialogButtonType leftButtonType, Action onClickLeft = null, SeId leftSeId = SeId.Common_001, DialogButtonColorType leftColorType = DialogButtonColorType.Green,
		DialogButtonType rightButtonType = DialogButtonType.None, Action onClickRight = null, SeId rightSeId = SeId.Common_001, DialogButtonColorType rightColorType = DialogButtonColorType.Red,
		Action onClose = null)
	{
		var dialog = new SystemDialog();
		dialog.title = title;
		dialog.message = message;
		dialog.leftButton = CreateButton(leftButtonType, onClickLeft, leftSeId, leftColorType);
		dialog.rightButton = CreateButton(rightButtonType, onClickRight, rightSeId, rightColorType);
		dialog.onClose = onClose;
		_dialogs.Add(dialog);

		Debug.Log("dialog: " + title + ": " + message);
	}

	private DialogButton CreateButton(DialogButtonType type, Action onClick, SeId seId, DialogButtonColorType colorType)
	{
		if (type == DialogButtonType.None)
		{
			return null;
		}

		var button = new DialogButton();
		button.type = type;
		button.onClick = onClick;
		button.seId = seId;
		button.colorType = colorType;
		return button;
	}

	/// <summary>
	/// A button of the dialog on top was tapped: closes the dialog, plays its sound, then runs the
	/// button's action and the dialog's onClose.
	/// </summary>
	public void OnClickButton(DialogButton button)
	{
		var dialog = currentDialog;
		_dialogs.Remove(dialog);

		SoundManager.Instance.PlaySE(button.seId);

		if (button.onClick != null)
		{
			button.onClick();
		}

		if (dialog.onClose != null)
		{
			dialog.onClose();
		}
	}

	/// <summary>
	/// Shows a failed request's error with the error sound.
	/// </summary>
	public void HandleError(Metadata metadata)
	{
		SoundManager.Instance.PlaySE(SeId.Common_010);
		OpenDialog(metadata.error.name, metadata.error.message, DialogButtonType.Ok);
	}
}
