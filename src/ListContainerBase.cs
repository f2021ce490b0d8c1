using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the entries of a list: creates them from their prefabs under the table and lays them out.
/// </summary>
public class ListContainerBase : Beltelio.Scene.BaseScript
{
	/// <summary>
	/// One prefab per entry type; an entry is cloned from the first prefab that carries its type.
	/// </summary>
	public List<GameObject> listItemPrefabs = new List<GameObject>();

	/// <summary>
	/// Lays the entries out; they are created under it, or under this object when none is set.
	/// </summary>
	[SerializeField]
	protected UITable _table;

	/// <summary>
	/// Drag areas of scroll views that move together with this list; an entry's press starts their
	/// drag too.
	/// </summary>
	[SerializeField]
	protected List<UIDragScrollView> _linkedDragScrollViews = new List<UIDragScrollView>();

	private List<ListItemBase> _listItems = new List<ListItemBase>();

	/// <summary>
	/// The entries in display order.
	/// </summary>
	public List<ListItemBase> listItems
	{
		get { return _listItems; }
	}

	protected GameObject itemRoot
	{
		get { return _table != null ? _table.gameObject : gameObject; }
	}

	/// <summary>
	/// Creates one entry of type T at the end of the list.
	/// </summary>
	public T CreateListItem<T>(bool reposition) where T : ListItemBase
	{
		T item = NewListItem<T>();
		_listItems.Add(item);
		if (reposition) {
			Reposition();
		}
		return item;
	}

	/// <summary>
	/// Makes the list hold count entries of type T: entries of T are kept in order and reused,
	/// others and the surplus are destroyed, missing ones are created at the end.
	/// </summary>
	public List<ListItemBase> Set<T>(int count, bool reposition) where T : ListItemBase
	{
		var kept = new List<ListItemBase>();
		foreach (ListItemBase item in _listItems) {
			if (item is T && kept.Count < count) {
				kept.Add(item);
			} else {
				Destroy(item.gameObject);
			}
		}
		_listItems = kept;
		while (_listItems.Count < count) {
			_listItems.Add(NewListItem<T>());
		}
		if (reposition) {
			Reposition();
		}
		return new List<ListItemBase>(_listItems);
	}

	public void Reposition()
	{
		if (_table != null) {
			_table.Reposition();
		}
	}

	/// <summary>
	/// An entry was pressed: the linked drag areas take the press as well, so their scroll views
	/// start dragging with this one.
	/// </summary>
	public void DragWillStart()
	{
		foreach (UIDragScrollView dragScrollView in _linkedDragScrollViews) {
			dragScrollView.gameObject.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>
	/// A type with no prefab gets a bare object carrying only the component, which is all a spacer
	/// needs.
	/// </summary>
	protected T NewListItem<T>() where T : ListItemBase
	{
		GameObject prefab = listItemPrefabs.Find(p => p != null && p.GetComponent<T>() != null);
		GameObject obj;
		if (prefab != null) {
			obj = NGUITools.AddChild(itemRoot, prefab);
		} else {
			obj = new GameObject(typeof(T).Name);
			obj.transform.parent = itemRoot.transform;
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localScale = Vector3.one;
			obj.layer = itemRoot.layer;
			obj.AddComponent<T>();
		}
		obj.SetActive(true);
		return obj.GetComponent<T>();
	}
}
