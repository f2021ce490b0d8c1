/*
 * Lays out position-wish icons for a field formation and tracks which one is focused. Setup loads
 * the formation's positions from master data and assigns them to the icons by index. It then
 * places each field icon on its formation line, focuses the player's wished position or the bench
 * icon, and shows the view. Icon taps come back through OnSelectedPositionWishIconRecieve, which
 * moves the focus and reports the position's display name. DecisionSelectedPosition then marks the
 * focused icon as decided.
 */
using System.Collections.Generic;
using UnityEngine;

using Beltelio;
using Beltelio.Scene;
using Beltelio.Util;
using Beltelio.Scene.Event;

using Cyvarix.UI.Scene;
using Cyvarix;
using Cyvarix.Models;
using Cyvarix.Common;
using Cyvarix.Network.Request;
using Cyvarix.Network;
using Cyvarix.Models.Enum;
using Cyvarix.Models.Data;
using Cyvarix.Animation;

public class PositionWishFieldFormationView : BaseScript {
	
	public delegate void OnSelectedPosition( string positionName );
	
	private const int MAX_FORMATION_LINE_NUM = 6;
	
	public OnSelectedPosition	onSelectedPosition = null;
	
	[SerializeField]
	private PositionWishIcon	_benchPositionIcon = null;
	[SerializeField]
	private List<PositionWishIcon>	_positionWishIcons = null;
	
	private List<FieldFormationPositionData>	_formationPosDataList = null;
	private int _fieldFormationId = 0;
	/// <summary>
	/// Setup always assigns this, and the selection handlers call StopFocusEffect on it, so they
	/// require Setup to have run first.
	/// </summary>
	private PositionWishIcon _currSelectedIcon = null;
	public PositionWishIcon currSelectedIcon { get { return _currSelectedIcon; } }
	
	[SerializeField]
	private FormationLine[]	_formationLines = new FormationLine[MAX_FORMATION_LINE_NUM];
	
	public override void Format() {
		base.Format();
		_formationPosDataList = null;
		_fieldFormationId = 0;
		_currSelectedIcon = null;
	}
	
	// 陣形セットアップ
	public void Setup( int fieldFormationId, PositionData wishedPositionData ) {
		
		_fieldFormationId = fieldFormationId;
		_formationPosDataList = MasterDataManager.GetFieldFormationPositions( _fieldFormationId );
		SetupIconsPositionType();
		SetupIconPositionByFormation();
		
		// プレイヤーの希望ポジションアイコンをフォーカス表示する
		if( wishedPositionData.GetPositionType () != PositionTypeExt.PositionType.NonPosition ) {
			PositionWishIcon wishedPositionIcon = _positionWishIcons.Find(
				delegate( PositionWishIcon p ) { return p._positionData.id == wishedPositionData.id; } );
			wishedPositionIcon.PlayFocusEffect();
			_currSelectedIcon = wishedPositionIcon;
		} else {
			_benchPositionIcon.PlayFocusEffect();
			_currSelectedIcon = _benchPositionIcon;
		}
		
		this.gameObject.SetActive( true );
		
	}
	
	// ポジションIDにあったポジションアイコンにする
	private void SetupIconsPositionType() {
		for( int i = 0; i < _positionWishIcons.Count; i++ ) {
			// Icon i gets the i-th formation position, so the formation list must hold at least as
			// many entries as there are icons.
			_positionWishIcons[i].positionDataId = _formationPosDataList[i].positionId;
			_positionWishIcons[i].UpdateIconImage();
			_positionWishIcons[i].onSelectedNotify = OnSelectedPositionWishIconRecieve;
		}
		_benchPositionIcon.positionDataId = MasterDataManager.benchPosition.id;
		_benchPositionIcon.UpdateIconImage();
		_benchPositionIcon.onSelectedNotify = OnSelectedPositionWishIconRecieve;
	}
	
	private void OnSelectedPositionWishIconRecieve( PositionWishIcon icon ) {
		_currSelectedIcon.StopFocusEffect();
		icon.PlayFocusEffect();
		_currSelectedIcon = icon;
		// ポジションを選んだときのメッセージを表示
		onSelectedPosition( icon.positionDisplayName );
	}
	
	// 陣形によって位置指定
	private void SetupIconPositionByFormation() {
		
		foreach( PositionWishIcon posIcon in _positionWishIcons ) {
			
			var posData = _formationPosDataList.Find(
				delegate( FieldFormationPositionData p ) { return p.positionId == posIcon.positionDataId; } );
			
			// Icons whose position is missing from the formation, or is not a field position, keep
			// their current place.
			if( posData != null && posData.IsFieldPosition() ) {
				
				int lineIndex = posData.GetFieldLineIndex();
				
				// Line indices outside the _formationLines array are ignored.
				if( 0 <= lineIndex && lineIndex < _formationLines.Length ) {
					FormationLine fLine = _formationLines[lineIndex];
					Vector3 lPos = fLine.GetLocalPosition( posData.GetFieldLinePosition() );
					posIcon.transform.localPosition = lPos;
				}
				
			}
			
		}
		
	}
	
	// ポジションを決定する
	public void DecisionSelectedPosition() {
		_currSelectedIcon.DecidedWishPosition();
	}
	
	public void OnSelectedTutorialPositionWish() {
		// ディフェンダーにする
		int selectedIndex = 6;
		
		// Index 6 picks the seventh icon in the list. Which position it shows depends on the
		// formation assigned in Setup, and this switch does not call onSelectedPosition.
		PositionWishIcon icon = _positionWishIcons[selectedIndex];
		
		_currSelectedIcon.StopFocusEffect();
		icon.PlayFocusEffect();
		_currSelectedIcon = icon;
		
	}
	
}
