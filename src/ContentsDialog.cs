/*
 * A Dialog that can also embed a caller-supplied Transform in its container, and that hides the
 * body label when the body text is null or empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class ContentsDialog : Dialog
{
	[SerializeField]
	protected Transform _container;

	public void SetUp(string title = null, string body = null, List<Button.ButtonParams> buttonParamsList = null, string note = null, Transform contents = null)
	{
		// bodyが空の時はbodyを非表示にする
		bodyLabel.gameObject.SetActive(!string.IsNullOrEmpty(body));

		if(contents != null)
		{
			contents.parent = _container;
			contents.localPosition = Vector3.zero;
			contents.localScale = Vector3.one;
		}

		base.SetUp(title, body, buttonParamsList, note);
	}
}
