/*
 * Keeps one cell per value under a UITable. Set reuses existing cells, instantiates more from
 * cellPrefab as needed, passes each value to its cell, destroys the surplus, then repositions the
 * table. Awake must run before Set, since it creates the cell list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[RequireComponent(typeof(UITable))]
public class TableContainer : MonoBehaviour
{
	[SerializeField]GameObject cellPrefab;
	UITable table;
	List<TableCell> cells;

	private void Awake ()
	{
		table = GetComponent<UITable>();
		cells = new List<TableCell>();
	}

	public void Set<CELL_TYPE,VALUE_TYPE>(List<VALUE_TYPE> values) where CELL_TYPE : TableCell
	{
		if(values == null){
			values = new List<VALUE_TYPE>();
		}

		for(int i = 0; i < values.Count; i++){
			if(i >= cells.Count){
				var cellobj = Instantiate(cellPrefab) as GameObject;
				cellobj.transform.parent = table.transform;
				cellobj.transform.localPosition = Vector3.zero;
				cellobj.transform.localScale = Vector3.one;
				// Names follow the index, so a prefab named "Row" at i = 7 gives "Row_007".
				cellobj.name = cellPrefab.name + i.ToString("_000");
				var cell = cellobj.GetComponent<CELL_TYPE>();
				cell.SetTable(table);
				cells.Add(cell);
			}
			var c = (CELL_TYPE)((object)cells[i]);
			c.Set(values[i]);
		}

		for(int i = values.Count; i < cells.Count; i++){
			Destroy(cells[i].gameObject);
			// Decrementing i cancels the loop's increment, so the next cell that slides into index
			// i is also removed.
			cells.RemoveAt(i--);
		}

		table.Reposition();
	}

}
