using UnityEngine;

/// <summary>
/// The highlight shown over a selected element: its object is shown only while selected.
/// </summary>
public class SelectEffect : MonoBehaviour
{
	public void Select(bool isSelect)
	{
		gameObject.SetActive(isSelect);
	}
}
