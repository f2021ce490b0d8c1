/*
 * Keeps its setup parameter as a filter parameter and hides its GameObject when that parameter's
 * hideFlag is set.
 */
using UnityEngine;

/// <summary>
/// リスト項目用
/// </summary>
public class FilterableListItem : ListItemBase {
	/// <summary>
	/// Filter用のパラメータ
	/// </summary>
	public FilterableListItemParam filterableParam { get; private set; }

	/// <summary>
	/// セットアップ
	/// </summary>
	public override void SetUp( ListItemParam listItemParam ) {
		base.SetUp( listItemParam );
		
		// The cast throws if the parameter is another ListItemParam type; null passes through.
		this.filterableParam = (FilterableListItemParam)listItemParam;
		
		// 表示を変えるのはSetUp後で
		if( this.filterableParam != null ) {
			gameObject.SetActive( !this.filterableParam.hideFlag );
		}
	}
}
