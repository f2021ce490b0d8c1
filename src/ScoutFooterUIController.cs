using System.Collections.Generic;
using System.Linq;
using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// The footer under a list of scouted players: the number of entries, a caption and the sort mode
/// button.
/// </summary>
public class ScoutFooterUIController : Beltelio.Scene.BaseScript
{
	public delegate void OnChangeSortMode(ScoutItemSortMode sortMode);

	[SerializeField]
	private UILabel _countLabel;

	[SerializeField]
	private UILabel _captionLabel;

	[SerializeField]
	private UILabel _sortModeLabel;

	private ScoutItemSortMode _sortMode;

	private OnChangeSortMode _onChangeSortMode;

	public void SetUp(ScoutItemSortMode sortMode, int count, string caption, OnChangeSortMode onChangeSortMode)
	{
		_sortMode = sortMode;
		_onChangeSortMode = onChangeSortMode;
		_countLabel.text = count.ToString();
		_captionLabel.text = caption;
		_sortModeLabel.text = GetSortModeName(sortMode);
	}

	/// <summary>
	/// The mode button: steps to the next sort mode, after the last back to the first, and hands
	/// it to the SetUp callback.
	/// </summary>
	public void OnTapModeButton()
	{
		int next = ((int)_sortMode + 1) % System.Enum.GetValues(typeof(ScoutItemSortMode)).Length;
		_sortMode = (ScoutItemSortMode)next;
		_sortModeLabel.text = GetSortModeName(_sortMode);
		if (_onChangeSortMode != null)
		{
			_onChangeSortMode(_sortMode);
		}
	}

	/// <summary>
	/// Sorts the requests in place in the order the mode names; equal entries keep their order.
	/// </summary>
	public void SortListItem(List<UserAppealRequestLargeData> list, ScoutItemSortMode sortMode)
	{
		List<UserAppealRequestLargeData> sorted;
		switch (sortMode)
		{
		case ScoutItemSortMode.LowOverall:
			sorted = list.OrderBy(e => e.totalAbility).ToList();
			break;
		case ScoutItemSortMode.Newest:
			sorted = list.OrderByDescending(e => e.requestedAt).ToList();
			break;
		default:
			sorted = list.OrderByDescending(e => e.totalAbility).ToList();
			break;
		}
		list.Clear();
		list.AddRange(sorted);
	}

	private string GetSortModeName(ScoutItemSortMode sortMode)
	{
		switch (sortMode)
		{
		case ScoutItemSortMode.LowOverall:
			return Localization.instance.Get("scout_sort_mode_low_overall");
		case ScoutItemSortMode.Newest:
			return Localization.instance.Get("scout_sort_mode_newest");
		default:
			return Localization.instance.Get("scout_sort_mode_high_overall");
		}
	}
}
