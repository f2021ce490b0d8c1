/*
 * Base cell that TableContainer fills through Set and links to its UITable.
 */
using UnityEngine;

public class TableCell : MonoBehaviour
{
	[SerializeField]RelativeScaleToTable relativeScaleObj;

	public virtual void Set (object obj)
	{
		
	}

	public void SetTable(UITable table){
		relativeScaleObj.targetTable = table;
	}
}
