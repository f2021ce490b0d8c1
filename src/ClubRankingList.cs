/*
 * Builds a club ranking list from team ranking data, numbering rows from 1 in list order. It
 * inserts a spacer after the last row whose season rank is nonzero and within the participation
 * limit. The rows are filled at the end of the frame by a coroutine, so ChangeTab needs that
 * coroutine to have run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Beltelio;
using Beltelio.Scene;
using Cyvarix;
using Cyvarix.UI.Scene;
using Cyvarix.Common;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using Cyvarix.Models.Enum;


public class ClubRankingList : ListContainer {
	private List<ClubRankingListItem> _itemPointList;
	
	public void UpdateList(List<TeamRankingData> dataList, int startIndex, int limitOnParticipationNum) {
		// 初参加も含めたランキング参加数
		int rankingBorderIndex = 0;
		var itemParams = new List<ListItemParam>();
		for( int i = 0; i < dataList.Count; ++i ) {
			TeamRankingData data = dataList[i];
			itemParams.Add( new ClubRankingListItem.ClubRankingListItemParam ( data, i + 1, startIndex ) );
			// Rank 0 never moves the border. For example, ranks 1, 2, 0, 3 with a limit of 2 give
			// a border index of 2.
			if( data.seasonTeamRanking.rank != 0 && data.seasonTeamRanking.rank <= limitOnParticipationNum ) {
				rankingBorderIndex = i + 1;
			}
		}
		StartCoroutine( CoSetList( itemParams, rankingBorderIndex ) );
	}
	
	private IEnumerator CoSetList( List<ListItemParam> itemParams, int rankingBorderIndex ) {
		yield return new WaitForEndOfFrame();
		_itemPointList = this.SetAndGetListItems<ClubRankingListItem>( itemParams, false );
		this.InsertSpacer<SpacerListItem>( rankingBorderIndex, true, true );
	}
	
	public void ChangeTab( int index ) {
		foreach( ClubRankingListItem item in _itemPointList ) {
			item.ChangeTab( index );
		}
	}
}
