/*
 * Declares the smallest player record: a long id and owning user id, avatar, two name forms,
 * current and maximum energy, a skill slot limit, country, latest position and a captain flag.
 * Newtonsoft binds each one to a snake_case JSON key. The abstract class has no logic beyond
 * backing-field accessors. PlayerNormalDataGenerated's Merge copies all eleven properties declared
 * here.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// プレイヤー
    /// </summary>
	[Serializable]
	public abstract class PlayerMinimumDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.IdentifiableLongEntity, Cyvarix.Models.Data.PlayerMinimumDataEntity
	{
        public PlayerMinimumDataGenerated ()
        {
        }

		/// <summary>
		/// ユーザーごとに割り当てられたプレイヤーId
		/// </summary>
		[JsonProperty(PropertyName = "id")]
		public virtual long id {
            get {
                return _id;
            } 
            set {
				_id = value;
            }
		}
		/// <summary>
		/// Stored as a long, in line with the IdentifiableLongEntity interface this class
		/// implements, while the practice and master classes in this document use int ids.
		/// </summary>
		private long _id;

		/// <summary>
		/// ユーザー情報
		/// </summary>
		[JsonProperty(PropertyName = "user_id")]
		public virtual long userId {
            get {
                return _userId;
            } 
            set {
				_userId = value;
            }
		}
		private long _userId;

		/// <summary>
		/// アバターId
		/// </summary>
		[JsonProperty(PropertyName = "avatar_id")]
		public virtual int avatarId {
            get {
                return _avatarId;
            } 
            set {
				_avatarId = value;
            }
		}
		/// <summary>
		/// avatarId and the other int ids default to 0 when their keys are missing, because the
		/// constructor sets nothing.
		/// </summary>
		private int _avatarId;

		/// <summary>
		/// 名前(カタカナ)
		/// </summary>
		[JsonProperty(PropertyName = "syllable")]
		public virtual string syllable {
            get {
                return _syllable;
            } 
            set {
				_syllable = value;
            }
		}
		/// <summary>
		/// Null when the JSON omits "syllable", since no default is assigned; name behaves the same
		/// way.
		/// </summary>
		private string _syllable;

		/// <summary>
		/// 名前(文字)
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
		private string _name;

		/// <summary>
		/// 最大スタミナ
		/// </summary>
		[JsonProperty(PropertyName = "max_energy")]
		public virtual int maxEnergy {
            get {
                return _maxEnergy;
            } 
            set {
				_maxEnergy = value;
            }
		}
		private int _maxEnergy;

		/// <summary>
		/// スタミナ
		/// </summary>
		[JsonProperty(PropertyName = "energy")]
		public virtual int energy {
            get {
                return _energy;
            } 
            set {
				_energy = value;
            }
		}
		/// <summary>
		/// energy and maxEnergy are stored independently, and nothing here keeps energy at or below
		/// maxEnergy, so a payload with energy 120 and max_energy 100 is kept exactly as given.
		/// </summary>
		private int _energy;

		/// <summary>
		/// プレイヤーのスキルの最大個数
		/// </summary>
		[JsonProperty(PropertyName = "max_scale")]
		public virtual int maxScale {
            get {
                return _maxScale;
            } 
            set {
				_maxScale = value;
            }
		}
		private int _maxScale;

		/// <summary>
		/// 国籍Id
		/// </summary>
		[JsonProperty(PropertyName = "country_id")]
		public virtual int countryId {
            get {
                return _countryId;
            } 
            set {
				_countryId = value;
            }
		}
		private int _countryId;

		/// <summary>
		/// 選手の最新のポジションId
		/// </summary>
		[JsonProperty(PropertyName = "latest_position_id")]
		public virtual int latestPositionId {
            get {
                return _latestPositionId;
            } 
            set {
				_latestPositionId = value;
            }
		}
		private int _latestPositionId;

		/// <summary>
		/// アクティブなプレイヤーに存在する有効なキャプテン
		/// </summary>
		[JsonProperty(PropertyName = "is_captain")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool isCaptain {
            get {
                return _isCaptain;
            } 
            set {
				_isCaptain = value;
            }
		}
		/// <summary>
		/// Read through BoolConverter instead of Newtonsoft's default bool handling; a missing key
		/// leaves false.
		/// </summary>
		private bool _isCaptain;
	}
}
