using UnityEngine;

/// <summary>
/// A row of TabItems under this object, of which one is current: the TabItemBase parts of the
/// current item and its children show it selected, the others' show them not selected.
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
			foreach (TabItem item in GetComponentsInChildren<TabItem>(true)) {
				foreach (TabItemBase part in item.GetComponentsInChildren<TabItemBase>(true)) {
					part.Select(item == value);
				}
			}
		}
	}

	void Awake()
	{
		foreach (TabItem item in GetComponentsInChildren<TabItem>(true)) {
			item.tab = this;
		}
	}
}
