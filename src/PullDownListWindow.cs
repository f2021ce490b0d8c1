/*
 * Shows a window listing strings: Open passes a Param through the scene manager to InitWithParam,
 * which builds one list entry per string. Choosing an entry calls onSelected with that entry's
 * index and then Close, and OnClose calls onClose.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The open list of a PullDownList: one entry per choice; tapping one reports its index and
/// closes the window.
/// </summary>
public class PullDownListWindow : WindowSceneRoot
{
	public class Param
	{
		public List<string> items { get; private set; }
		public Action<int> onSelected { get; private set; }
		public Action onClose { get; private set; }

		public Param(List<string> items, Action<int> onSelected, Action onClose)
		{
			this.items = items;
			this.onSelected = onSelected;
			this.onClose = onClose;
		}
	}

	[SerializeField]
	private TextListContainer _list;

	private Param _param;

	public static void Open(List<string> items, Action<int> onSelected, Action onClose)
	{
		SceneManager.Instance.AddScene<PullDownListWindow>(null, new Param(items, onSelected, onClose));
	}

	public override void InitWithParam(object sceneParam)
	{
		base.InitWithParam(sceneParam);
		_param = (Param)sceneParam;

		var listItemParams = new List<TextListItem.TextListItemParam>();
		for (int i = 0; i < _param.items.Count; i++) {
			// A for loop shares one variable across iterations, so capturing i directly would make
			// every entry report items.Count; with three items, all would report 3.
			int index = i;
			listItemParams.Add(new TextListItem.TextListItemParam(_param.items[i], _ => OnSelect(index)));
		}
		_list.Set(listItemParams, true);
	}

	private void OnSelect(int index)
	{
		if (_param.onSelected != null) {
			_param.onSelected(index);
		}
		Close();
	}

	protected override void OnClose()
	{
		base.OnClose();
		// _param is still null if the window closes before InitWithParam has run.
		if (_param != null && _param.onClose != null) {
			_param.onClose();
		}
	}
}
