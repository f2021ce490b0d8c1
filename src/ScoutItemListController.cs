using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The list of a scout screen: one ScoutProfileListItem per request, slid in when built.
/// </summary>
public class ScoutItemListController : ListContainer
{
	/// <summary>
	/// The row that the list's rows are copies of; it stays hidden itself.
	/// </summary>
	[SerializeField]
	private ScoutProfileListItem _listItemTemplate;

	public override void Awake()
	{
		base.Awake();
		listItemPrefabs.Add(_listItemTemplate.gameObject);
		_listItemTemplate.gameObject.SetActive(false);
	}

	/// <summary>
	/// Removes every row.
	/// </summary>
	public void Clear()
	{
		Set<ScoutProfileListItem>(0, true);
	}

	/// <summary>
	/// Builds one row per parameter, in their order; the coroutine ends when the rows have slid in.
	/// </summary>
	public Coroutine CreateList(List<ListItemParam> listItemParams)
	{
		return StartCoroutine(CoCreateList(listItemParams));
	}

	private IEnumerator CoCreateList(List<ListItemParam> listItemParams)
	{
		SetAndGetListItems<ScoutProfileListItem>(listItemParams, true);
		yield return StartSlide();
	}

	/// <summary>
	/// Lays the rows out again, so the scroll range fits the rows the list now holds.
	/// </summary>
	public void UpdateScrollPosition()
	{
		Reposition();
	}
}
