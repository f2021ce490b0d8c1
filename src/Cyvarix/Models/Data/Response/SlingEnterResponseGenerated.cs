/*
 * Holds the reply on entering sling play: the available player slots, pickup players, current
 * fever points, event points added, the physical cost, cheer data and the user's rank.
 * Newtonsoft.Json fills each property by its JsonProperty key. The class is abstract and its
 * members virtual, so subclasses can override them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class SlingEnterResponseGenerated : AbstractEntity
		,SlingEnterResponseEntity
	{
		/// <summary>
		/// Plain int: an absent player_num reads as 0 slots.
		/// </summary>
		private int _playerNum;
		/// <summary>
		/// 
		///      利用可能な選手枠
		/// </summary>
		[Newtonsoft.Json.JsonProperty("player_num")]
		public virtual int playerNum
		{
			get
			{
				return _playerNum;
			}
			set
			{
				_playerNum = value;
			}
		}

		/// <summary>
		/// Null, not empty, when pickup_players is missing, so guard before iterating.
		/// </summary>
		private List<EquippedPlayerData> _pickupPlayers;
		/// <summary>
		/// 
		///      ピックアップ選手の情報の一覧。
		/// </summary>
		[Newtonsoft.Json.JsonProperty("pickup_players")]
		public virtual List<EquippedPlayerData> pickupPlayers
		{
			get
			{
				return _pickupPlayers;
			}
			set
			{
				_pickupPlayers = value;
			}
		}

		private EventFeverPointData _eventFeverPoint;
		/// <summary>
		/// 
		///      現在のフィーバーポイント
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_fever_point")]
		public virtual EventFeverPointData eventFeverPoint
		{
			get
			{
				return _eventFeverPoint;
			}
			set
			{
				_eventFeverPoint = value;
			}
		}

		private List<UserEventPointLargeData> _userEventPoints;
		/// <summary>
		/// 
		///      プレイ結果で加算されたイベントポイント情報の一覧
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_event_points")]
		public virtual List<UserEventPointLargeData> userEventPoints
		{
			get
			{
				return _userEventPoints;
			}
			set
			{
				_userEventPoints = value;
			}
		}

		/// <summary>
		/// The physical cost needed, as a plain int that defaults to 0.
		/// </summary>
		private int _needPhysical;
		/// <summary>
		/// 
		///      必要な体力
		/// </summary>
		[Newtonsoft.Json.JsonProperty("need_physical")]
		public virtual int needPhysical
		{
			get
			{
				return _needPhysical;
			}
			set
			{
				_needPhysical = value;
			}
		}

		private CheerData _cheer;
		/// <summary>
		/// 
		///      応援情報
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
		/// Nullable here, unlike the int user_rank in the complete reply, so a missing rank stays
		/// null instead of becoming 0.
		/// </summary>
		private System.Nullable<int> _userRank;
		/// <summary>
		/// 
		///      ユーザーのランキング順位情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_rank")]
		public virtual System.Nullable<int> userRank
		{
			get
			{
				return _userRank;
			}
			set
			{
				_userRank = value;
			}
		}



	}
}
