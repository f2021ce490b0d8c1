/*
 * Holds the reply to preparing a sling start. It carries the play token, the goalkeeper master ID,
 * three flags for amulet, fever and event item, and cheer data. It also lists the players beyond
 * the initial slots, with the total now playing. The three bool flags are read through
 * BoolConverter instead of the default bool handling, while the ints fall back to 0 when their
 * keys are absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class SlingPrepareStartResponseGenerated : AbstractEntity
		,SlingPrepareStartResponseEntity
	{
		/// <summary>
		/// A string that stays null if the reply omits sling_practice_token.
		/// </summary>
		private string _slingPracticeToken;
		/// <summary>
		/// 
		///      プレイTokenNotice：レスポンスにて返却されるプレイTokenは命名を含め、(sling)の基礎機能で生成されるsling_practice_tokenと同じです
		/// </summary>
		[Newtonsoft.Json.JsonProperty("sling_practice_token")]
		public virtual string slingPracticeToken
		{
			get
			{
				return _slingPracticeToken;
			}
			set
			{
				_slingPracticeToken = value;
			}
		}

		/// <summary>
		/// A master ID as an int, 0 when the key is missing.
		/// </summary>
		private int _slingGoalKeeperId;
		/// <summary>
		/// 
		///      GKのマスターID
		/// </summary>
		[Newtonsoft.Json.JsonProperty("sling_goal_keeper_id")]
		public virtual int slingGoalKeeperId
		{
			get
			{
				return _slingGoalKeeperId;
			}
			set
			{
				_slingGoalKeeperId = value;
			}
		}

		/// <summary>
		/// Read through BoolConverter, as are isFever and hasEventGameItem. Any change to the JSON
		/// type of these keys has to go through that converter.
		/// </summary>
		private bool _isAmulet;
		/// <summary>
		/// 
		///      お守り適応フラグ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("is_amulet")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool isAmulet
		{
			get
			{
				return _isAmulet;
			}
			set
			{
				_isAmulet = value;
			}
		}

		private bool _isFever;
		/// <summary>
		/// 
		///      フィーバーフラグ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("is_fever")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool isFever
		{
			get
			{
				return _isFever;
			}
			set
			{
				_isFever = value;
			}
		}

		private bool _hasEventGameItem;
		/// <summary>
		/// 
		///      イベント限定アイテム適応フラグ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("has_event_game_item")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool hasEventGameItem
		{
			get
			{
				return _hasEventGameItem;
			}
			set
			{
				_hasEventGameItem = value;
			}
		}

		private CheerData _cheer;
		/// <summary>
		/// 
		///      応援リスト
		/// </summary>
		[Newtonsoft.Json.JsonProperty("cheer")]
		public virtual CheerData cheer
		{
			get
			{
				return _cheer;
			}
			set
			{
				_cheer = value;
			}
		}

		/// <summary>
		/// Holds only the players outside the initial slots, so its Count need not equal
		/// playingAlliancePlayerNum, which counts all players now playing.
		/// </summary>
		private List<AlliancePlayerWithBonusData> _alliancePlayerWithBonusList;
		/// <summary>
		/// 
		///      初期枠以外の出場選手情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("alliance_player_with_bonus_list")]
		public virtual List<AlliancePlayerWithBonusData> alliancePlayerWithBonusList
		{
			get
			{
				return _alliancePlayerWithBonusList;
			}
			set
			{
				_alliancePlayerWithBonusList = value;
			}
		}

		private int _playingAlliancePlayerNum;
		/// <summary>
		/// 
		///      現在の出場選手の総数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("playing_alliance_player_num")]
		public virtual int playingAlliancePlayerNum
		{
			get
			{
				return _playingAlliancePlayerNum;
			}
			set
			{
				_playingAlliancePlayerNum = value;
			}
		}



	}
}
