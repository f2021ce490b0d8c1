/*
 * Shows one selectable position in the position-wish formation. Setting positionDataId loads its
 * master data and flags the image for update. UpdateIconImage picks the sprite from the position
 * type and labels field positions, and taps are forwarded to onSelectedNotify. Focusing hides the
 * decided marker, and deciding stops the focus.
 */
using System;
using UnityEngine;

using Cyvarix.UI.Scene;
using Cyvarix;
using Cyvarix.Models;
using Cyvarix.Common;
using Cyvarix.Util;
using Cyvarix.Models.Enum;
using Cyvarix.Models.Data;

public class PositionWishIcon : IconBase {
	
	public delegate void OnSelectedNotify( PositionWishIcon icon );
	/// <summary>
	/// A type whose short name is DF gives position_btn_df, because UpdateIconImage lowercases the
	/// short name.
	/// </summary>
	private const string ICON_SPRITE_NAME_FORMAT = "position_btn_{0}";
	private const string POSITION_NAME_FORMAT = "{0}({1})";
	
	public OnSelectedNotify	onSelectedNotify = null;
	
	public PositionData _positionData { get; private set; }
	
	private int _positionDataId = 0;
	public int positionDataId {
		get{ return _positionDataId; } 
		set{
			// Assigning the same id again skips the master data lookup and leaves updateIconImage
			// unchanged.
			if( _positionDataId != value ) {
				_positionDataId = value;
				_positionData = MasterDataManager.GetPosition( positionDataId );
				updateIconImage = true;
			}
		}
	}
	
	[SerializeField]
	private UISprite		_iconSprite			= null;
	[SerializeField]
	private UILabel			_positionName		= null;
	[SerializeField]
	private SelectEffect	_selectedEffect		= null;
	[SerializeField]
	private GameObject		_decidedEffect		= null;
	
	[SerializeField]
	private int				_labelDepth			= 50;
	
	private string			_positionDisplayName	= string.Empty;
	public string positionDisplayName{
		get{
			//まだ生成していないとき初めて生成
			if( string.IsNullOrEmpty( _positionDisplayName ) ) {
				if( PositionTypeExt.IsFieldPositionType( _positionData.GetPositionType() ) ){
					// Field positions read as lineName(shortName); others get the localized bench
					// name.
					_positionDisplayName = string.Format( POSITION_NAME_FORMAT, _positionData.lineName, _positionData.shortName );
				} else {
					_positionDisplayName = Localization.instance.Get( "positon_wish_window_name_bench" );
				}
			}
			return _positionDisplayName;
		}
	}
	
	public override void UpdateIconImage() {
		
		base.UpdateIconImage();
		
		// Depthを変更
		_iconSprite.depth = depth;
		_positionName.depth = _labelDepth;
		
		// アイコンスプライトを変更
		PositionTypeExt.PositionType positionType = _positionData.GetPositionType();
		string iconSpriteName = positionType.GetShortName().ToLower();
		_iconSprite.spriteName = string.Format( ICON_SPRITE_NAME_FORMAT, iconSpriteName );
		_iconSprite.MakePixelPerfect();
		
		// Non-field positions keep whatever label text they had.
		if( PositionTypeExt.IsFieldPositionType( positionType ) ){
			_positionName.text = positionDisplayName;
		}
		
	}
		
	public void PlayFocusEffect() {
		_decidedEffect.SetActive( false );
		_selectedEffect.Select( true );
	}
	
	public void StopFocusEffect() {
		_selectedEffect.Select( false );
	}
	
	public void OnSelected() {
		UnityEngine.Debug.Log("OnSelected id: " + _positionData.id);
		if( onSelectedNotify != null ) {
			onSelectedNotify( this );
		}
	}

	public void DecidedWishPosition() {
		StopFocusEffect();
		_decidedEffect.SetActive( true );
	}
	
	public override void Format() {
		_selectedEffect.Select( false );
		_decidedEffect.SetActive( false );
		base.Format();
	}
	
}
