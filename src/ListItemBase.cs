using UnityEngine;

/// <summary>
/// One entry of a list container. The container creates it, then hands it its parameter through
/// SetUp.
/// </summary>
public class ListItemBase : Beltelio.Scene.BaseScript
{
	/// <summary>
	/// The parameter of the last SetUp; null before the first.
	/// </summary>
	public ListItemParam listItemParam { get; private set; }

	/// <summary>
	/// The collider that takes taps on this entry.
	/// </summary>
	public virtual new Collider collider
	{
		get { return GetComponent<Collider>(); }
	}

	public virtual void SetUp(ListItemParam listItemParam)
	{
		this.listItemParam = listItemParam;
	}

	/// <summary>
	/// NGUI tap: hands the entry's value to the parameter's callback.
	/// </summary>
	protected virtual void OnClick()
	{
		if (listItemParam != null && listItemParam.onClick != null) {
			listItemParam.onClick(listItemParam.val);
		}
	}
}
