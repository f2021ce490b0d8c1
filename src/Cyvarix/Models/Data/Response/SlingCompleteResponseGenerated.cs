/*
 * Holds the large reply sent when a sling play completes. It carries the rewards earned by
 * acquiring a player (coin, chip, gacha point) and the current gold, event point deltas and
 * totals, and refreshed item lists. It also carries the acquired player, a drop item, cheer data,
 * the event rank and the fever state. Besides its own entity interface it implements
 * WithUserCurrencyEntity, so it can be passed wherever that interface is expected. Reward counts
 * are nullable, while the coefficients, rank, physical cost and ability point are plain ints. That
 * choice decides whether a missing key shows up as null or as 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class SlingCompleteResponseGenerated : AbstractEntity
		,SlingCompleteResponseEntity
		,WithUserCurrencyEntity
	{
		/// <summary>
		/// Nullable, so an omitted coin key stays null. Callers must tell null apart from an
		/// explicit 0.
		/// </summary>
		private System.Nullable<int> _coin;
		/// <summary>
		/// 
		///      選手を獲得したことにより獲得したコイン数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("coin")]
		public virtual System.Nullable<int> coin
		{
			get
			{
				return _coin;
			}
			set
			{
				_coin = value;
			}
		}

		private System.Nullable<int> _chip;
		/// <summary>
		/// 
		///      選手を獲得したことにより獲得したチップ数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("chip")]
		public virtual System.Nullable<int> chip
		{
			get
			{
				return _chip;
			}
			set
			{
				_chip = value;
			}
		}

		private System.Nullable<int> _gachaPoint;
		/// <summary>
		/// 
		///      選手を獲得したことにより獲得したガチャポイント数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("gacha_point")]
		public virtual System.Nullable<int> gachaPoint
		{
			get
			{
				return _gachaPoint;
			}
			set
			{
				_gachaPoint = value;
			}
		}

		/// <summary>
		/// Unlike the three reward fields above, its doc comment describes this as the user's gold
		/// total, not an amount gained.
		/// </summary>
		private System.Nullable<int> _gold;
		/// <summary>
		/// 
		///      ユーザーのゴールド数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("gold")]
		public virtual System.Nullable<int> gold
		{
			get
			{
				return _gold;
			}
			set
			{
				_gold = value;
			}
		}

		/// <summary>
		/// Plain int: a reply without event_game_item_coefficient yields 0, the same value as a
		/// coefficient sent as 0.
		/// </summary>
		private int _eventGameItemCoefficient;
		/// <summary>
		/// 
		///      イベント限定アイテム獲得係数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_game_item_coefficient")]
		public virtual int eventGameItemCoefficient
		{
			get
			{
				return _eventGameItemCoefficient;
			}
			set
			{
				_eventGameItemCoefficient = value;
			}
		}

		private int _withAlliancePlayerCoefficient;
		/// <summary>
		/// 
		///      選手枠拡張獲得係数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("with_alliance_player_coefficient")]
		public virtual int withAlliancePlayerCoefficient
		{
			get
			{
				return _withAlliancePlayerCoefficient;
			}
			set
			{
				_withAlliancePlayerCoefficient = value;
			}
		}

		/// <summary>
		/// Event points gained by this play. userEventTotalPoints below uses the same element type
		/// for the running totals, so the two lists must not be mixed up.
		/// </summary>
		private List<UserEventPointLargeData> _userEventPoints;
		/// <summary>
		/// 
		///      獲得したイベントポイント情報の一覧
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

		private List<UserEventPointLargeData> _userEventTotalPoints;
		/// <summary>
		/// 
		///      累計イベントポイント情報の一覧
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_event_total_points")]
		public virtual List<UserEventPointLargeData> userEventTotalPoints
		{
			get
			{
				return _userEventTotalPoints;
			}
			set
			{
				_userEventTotalPoints = value;
			}
		}

		/// <summary>
		/// The user's item state as returned by the server. It is null if user_items is absent, so
		/// guard before iterating.
		/// </summary>
		private List<UserItemLargeData> _userItems;
		/// <summary>
		/// 
		///      ユーザーのアイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_items")]
		public virtual List<UserItemLargeData> userItems
		{
			get
			{
				return _userItems;
			}
			set
			{
				_userItems = value;
			}
		}

		private List<UserGameItemLargeData> _userGameItems;
		/// <summary>
		/// 
		///      ユーザーの選手アイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_game_items")]
		public virtual List<UserGameItemLargeData> userGameItems
		{
			get
			{
				return _userGameItems;
			}
			set
			{
				_userGameItems = value;
			}
		}

		/// <summary>
		/// A physical cost as an int, 0 when the key is absent.
		/// </summary>
		private int _needPhysical;
		/// <summary>
		/// 
		///      必要体力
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

		private PlayerLargeData _player;
		/// <summary>
		/// 
		///      獲得した選手情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("player")]
		public virtual PlayerLargeData player
		{
			get
			{
				return _player;
			}
			set
			{
				_player = value;
			}
		}

		private int _abilityPoint;
		/// <summary>
		/// 
		///      ユーザーのアビリティ補正値
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ability_point")]
		public virtual int abilityPoint
		{
			get
			{
				return _abilityPoint;
			}
			set
			{
				_abilityPoint = value;
			}
		}

		/// <summary>
		/// A single object, not a list; it is null when the reply carries no drop_item.
		/// </summary>
		private SlingPracticeDropItemData _dropItem;
		/// <summary>
		/// 
		///      ドロップで獲得したアイテム
		/// </summary>
		[Newtonsoft.Json.JsonProperty("drop_item")]
		public virtual SlingPracticeDropItemData dropItem
		{
			get
			{
				return _dropItem;
			}
			set
			{
				_dropItem = value;
			}
		}

		private CheerData _cheer;
		/// <summary>
		/// 
		///      応援獲得情報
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
		/// Non-nullable here, although the enter reply declares user_rank as int?. So an absent
		/// rank shows as 0 in this reply but as null in that one.
		/// </summary>
		private int _userRank;
		/// <summary>
		/// 
		///      イベント順位
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_rank")]
		public virtual int userRank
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

		/// <summary>
		/// Uses the same EventFeverPointData type the enter reply returns for its fever points.
		/// </summary>
		private EventFeverPointData _eventFeverPoint;
		/// <summary>
		/// 
		///      フィーバー情報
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



	}
}
