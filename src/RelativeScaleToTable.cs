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
			Vector3 tableScale = targetTable.transform.localScale;
			transform.localScale = new Vector3(tableScale.x * relativeScale.x, tableScale.y * relativeScale.y, tableScale.z * relativeScale.z);
		}
	}
}
