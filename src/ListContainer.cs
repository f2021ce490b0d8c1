using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// A list that builds its entries from parameters, shows noItemRoot while it has no entry and
/// slides its entries in.
/// </summary>
public class ListContainer : ListContainerBase
{
	/// <summary>
	/// How far right an entry starts its slide, and how long the slide takes.
	/// </summary>
	private const float SLIDE_DISTANCE = 640f;
	private const float SLIDE_DURATION = 0.2f;
	/// <summary>
	/// Each entry starts its slide this much later than the one above it.
	/// </summary>
	private const float SLIDE_INTERVAL = 0.05f;

	/// <summary>
	/// Shown while the list has no entry to show.
	/// </summary>
	public GameObject noItemRoot;

	public override void Init()
	{
		base.Init();
		UpdateNoItemActive();
	}

	void LateUpdate()
	{
		// Entries added, hidden or removed during the frame are reflected once it ends.
		UpdateNoItemActive();
	}

	/// <summary>
	/// Makes the list one entry of type T per parameter, sets each up with its parameter and
	/// returns them in order.
	/// </summary>
	public List<T> SetAndGetListItems<T>(List<ListItemParam> listItemParams, bool reposition) where T : ListItemBase
	{
		List<ListItemBase> items = Set<T>(listItemParams.Count, false);
		var result = new List<T>();
		for (int i = 0; i < items.Count; i++) {
			T item = (T)items[i];
			item.SetUp(listItemParams[i]);
			result.Add(item);
		}
		if (reposition) {
			Reposition();
		}
		UpdateNoItemActive();
		return result;
	}

	/// <summary>
	/// Inserts an entry of type T before the entry at index, to set the entries above it apart from
	/// those below. With skipAtEdges, nothing is inserted at the top or bottom, where there is
	/// nothing to set apart.
	/// </summary>
	public T InsertSpacer<T>(int index, bool reposition, bool skipAtEdges) where T : ListItemBase
	{
		if (skipAtEdges && (index <= 0 || index >= listItems.Count)) {
			return null;
		}
		T spacer = NewListItem<T>();
		index = Mathf.Min(Mathf.Max(index, 0), listItems.Count);
		listItems.Insert(index, spacer);
		// The table lays children out in child order: the entries are parented again in list order.
		foreach (ListItemBase item in listItems) {
			item.transform.parent = null;
			item.transform.parent = itemRoot.transform;
		}
		if (reposition) {
			Reposition();
		}
		return spacer;
	}

	/// <summary>
	/// Slides the first maxItemSlide shown entries in from the right, one after another. The
	/// coroutine ends when the last has arrived.
	/// </summary>
	public virtual Coroutine StartSlide(int maxItemSlide = 10)
	{
		return StartCoroutine(CoSlide(maxItemSlide));
	}

	private IEnumerator CoSlide(int maxItemSlide)
	{
		var tweeners = new List<Tweener>();
		foreach (ListItemBase item in listItems) {
			if (tweeners.Count >= maxItemSlide) {
				break;
			}
			if (!item.gameObject.activeSelf) {
				continue;
			}
			Transform itemTransform = item.transform;
			Vector3 position = itemTransform.localPosition;
			itemTransform.localPosition = position + new Vector3(SLIDE_DISTANCE, 0f, 0f);
			tweeners.Add(HOTween.To(itemTransform, SLIDE_DURATION, new TweenParms()
				.Prop("localPosition", position)
				.Ease(EaseType.EaseOutCubic)
				.Delay(SLIDE_INTERVAL * tweeners.Count)));
		}
		while (tweeners.Exists(t => !t.isComplete)) {
			yield return null;
		}
	}

	/// <summary>
	/// Shows noItemRoot while no entry other than a spacer is in the list.
	/// </summary>
	protected virtual void UpdateNoItemActive()
	{
		if (noItemRoot != null) {
			noItemRoot.SetActive(!listItems.Exists(i => !(i is SpacerListItem)));
		}
	}
}
