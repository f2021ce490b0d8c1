using UnityEngine;

/// <summary>
/// A row of TabItems under this object, of which one is current: the current item's TabItemBase
/// parts show it selected, the others' show them not selected.
/// </summary>
public class Tab : MonoBehaviour
{
	private TabItem _currentItem;

	public TabItem currentItem
	{
		get
		{
			return _currentItem;
		}
		set
		{
			_currentItem = value;
			foreach (TabItem item in GetComponentsInChildren<TabItem>()) {
				foreach (TabItemBase part in item.GetComponents<TabItemBase>()) {
					part.Select(item == value);
				}
			}
		}
	}

	void Awake()
	{
		foreach (TabItem item in GetComponentsInChildren<TabItem>()) {
			item.tab = this;
		}
	}
}
