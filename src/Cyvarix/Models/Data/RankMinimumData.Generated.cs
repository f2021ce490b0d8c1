/*
 * Master record for a user rank: an id, a validity period, a name, a maximum total ability, a
 * minimum level, an optional next rank and six per-stat caps for game items. nextRankId is
 * nullable, so a rank can have no successor. The abstract class only maps JSON keys to fields and
 * checks none of the values.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// ランクマスター
    /// </summary>
	[Serializable]
	public abstract class RankMinimumDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.RankMinimumDataEntity, Cyvarix.Models.Data.TermEntity
	{
        public RankMinimumDataGenerated ()
        {
        }

		/// <summary>
		/// ユーザーのランクUID
		/// </summary>
		[JsonProperty(PropertyName = "id")]
		public virtual int id {
            get {
                return _id;
            } 
            set {
				_id = value;
            }
		}
		private int _id;

		/// <summary>
		/// 付与基点日
		/// </summary>
		[JsonProperty(PropertyName = "start_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual System.DateTime startAt {
            get {
                return _startAt;
            } 
            set {
				_startAt = value;
            }
		}
		/// <summary>
		/// startAt and endAt are non-nullable and read through DateTimeConverter. If a key is
		/// missing, the field stays default(DateTime), which is DateTime.MinValue, so a test such
		/// as now &lt; endAt would be false for any real time.
		/// </summary>
		private System.DateTime _startAt;

		/// <summary>
		/// 有効期限
		/// </summary>
		[JsonProperty(PropertyName = "end_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual System.DateTime endAt {
            get {
                return _endAt;
            } 
            set {
				_endAt = value;
            }
		}
		/// <summary>
		/// Nothing here requires startAt to come before endAt; a period whose end precedes its
		/// start is kept as sent.
		/// </summary>
		private System.DateTime _endAt;

		/// <summary>
		/// ランク名称
		/// </summary>
		[JsonProperty(PropertyName = "name")]
		public virtual string name {
            get {
                return _name;
            } 
            set {
				_name = value;
            }
		}
		/// <summary>
		/// Null when the "name" key is missing.
		/// </summary>
		private string _name;

		/// <summary>
		/// プレイヤー取得最大能力値
		/// </summary>
		[JsonProperty(PropertyName = "max_total_ability")]
		public virtual int maxTotalAbility {
            get {
                return _maxTotalAbility;
            } 
            set {
				_maxTotalAbility = value;
            }
		}
		private int _maxTotalAbility;

		/// <summary>
		/// プレイヤー取得最小レベル
		/// </summary>
		[JsonProperty(PropertyName = "min_level")]
		public virtual int minLevel {
            get {
                return _minLevel;
            } 
            set {
				_minLevel = value;
            }
		}
		/// <summary>
		/// maxTotalAbility and minLevel are bare ints with 0 as the missing-key value, and this
		/// class does no comparison against them.
		/// </summary>
		private int _minLevel;

		/// <summary>
		/// 次ランクId
		/// </summary>
		[JsonProperty(PropertyName = "next_rank_id")]
		public virtual System.Nullable<int> nextRankId {
            get {
                return _nextRankId;
            } 
            set {
				_nextRankId = value;
            }
		}
		/// <summary>
		/// Null when the payload gives no next rank, which keeps it distinct from an id of 0.
		/// </summary>
		private System.Nullable<int> _nextRankId;

		/// <summary>
		/// GameItem最大シュートステータス制限
		/// </summary>
		[JsonProperty(PropertyName = "max_game_item_shot")]
		public virtual int maxGameItemShot {
            get {
                return _maxGameItemShot;
            } 
            set {
				_maxGameItemShot = value;
            }
		}
		/// <summary>
		/// The six maxGameItem caps are separate ints, one per stat, each 0 when its key is
		/// missing. No combined cap is stored.
		/// </summary>
		private int _maxGameItemShot;

		/// <summary>
		/// GameItem最大パスステータス制限
		/// </summary>
		[JsonProperty(PropertyName = "max_game_item_pass")]
		public virtual int maxGameItemPass {
            get {
                return _maxGameItemPass;
            } 
            set {
				_maxGameItemPass = value;
            }
		}
		private int _maxGameItemPass;

		/// <summary>
		/// GameItem最大ドリブルステータス制限
		/// </summary>
		[JsonProperty(PropertyName = "max_game_item_dribble")]
		public virtual int maxGameItemDribble {
            get {
                return _maxGameItemDribble;
            } 
            set {
				_maxGameItemDribble = value;
            }
		}
		private int _maxGameItemDribble;

		/// <summary>
		/// GameItem最大守備ステータス制限
		/// </summary>
		[JsonProperty(PropertyName = "max_game_item_defense")]
		public virtual int maxGameItemDefense {
            get {
                return _maxGameItemDefense;
            } 
            set {
				_maxGameItemDefense = value;
            }
		}
		private int _maxGameItemDefense;

		/// <summary>
		/// GameItem最大メンタルステータス制限
		/// </summary>
		[JsonProperty(PropertyName = "max_game_item_mental")]
		public virtual int maxGameItemMental {
            get {
                return _maxGameItemMental;
            } 
            set {
				_maxGameItemMental = value;
            }
		}
		private int _maxGameItemMental;

		/// <summary>
		/// GameItem最大体力ステータス制限
		/// </summary>
		[JsonProperty(PropertyName = "max_game_item_stamina")]
		public virtual int maxGameItemStamina {
            get {
                return _maxGameItemStamina;
            } 
            set {
				_maxGameItemStamina = value;
            }
		}
		/// <summary>
		/// Follows the same key pattern as the other caps, max_game_item_ plus the stat name, so
		/// adding a stat means adding a property with a matching key here.
		/// </summary>
		private int _maxGameItemStamina;
	}
}
