using UnityEngine;

/// <summary>
/// Keeps this object's scale relative to the table's: its scale is the table's times relativeScale.
/// </summary>
public class RelativeScaleToTable : MonoBehaviour
{
	public UITable targetTable;

	public Vector3 relativeScale = Vector3.one;

	void LateUpdate()
	{
		if (targetTable != null) {
			transform.localScale = Vector3.Scale(targetTable.transform.localScale, relativeScale);
		}
	}
}
