using UnityEngine;

/// <summary>
/// A part of a TabItem that looks different while its tab is selected; the Tab tells it through
/// Select. The base looks the same in both states.
/// </summary>
public class TabItemBase : MonoBehaviour
{
	public virtual void Select(bool isSelect)
	{
	}
}
