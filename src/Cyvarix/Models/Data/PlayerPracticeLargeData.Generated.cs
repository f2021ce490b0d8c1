/*
 * Describes one player's progress on one practice: its own id, the master practice id it points
 * to, a status enum, an optional unlock time and a player id. The abstract class only maps these
 * to JSON keys. status and unlockedAt carry the progress state, and unlockedAt is read through
 * DateTimeConverter.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// プレイヤー練習の進行状況
    /// </summary>
	[Serializable]
	public abstract class PlayerPracticeLargeDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.PlayerPracticeLargeDataEntity, Cyvarix.Models.Data.PracticeStatusEntity
	{
        public PlayerPracticeLargeDataGenerated ()
        {
        }

		/// <summary>
		/// PlayerPracticeのId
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
		/// マスターの練習Id
		/// </summary>
		[JsonProperty(PropertyName = "practice_id")]
		public virtual int practiceId {
            get {
                return _practiceId;
            } 
            set {
				_practiceId = value;
            }
		}
		private int _practiceId;

		/// <summary>
		/// 状態
		/// </summary>
		[JsonProperty(PropertyName = "status")]
		public virtual Cyvarix.PracticeStatusExt.Status status {
            get {
                return _status;
            } 
            set {
				_status = value;
            }
		}
		/// <summary>
		/// When the "status" key is missing this stays default(Status), the member whose underlying
		/// number is 0.
		/// </summary>
		private Cyvarix.PracticeStatusExt.Status _status;

		/// <summary>
		/// アンロック日時（Unixtime） - (UTC)
		/// </summary>
		[JsonProperty(PropertyName = "unlocked_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual System.Nullable<System.DateTime> unlockedAt {
            get {
                return _unlockedAt;
            } 
            set {
				_unlockedAt = value;
            }
		}
		/// <summary>
		/// Nullable, so the payload can carry no unlock time; when the key is absent the property
		/// stays null instead of taking a placeholder time.
		/// </summary>
		private System.Nullable<System.DateTime> _unlockedAt;

		/// <summary>
		/// ユーザーへ指定された一意ではないプレイヤーId
		/// </summary>
		[JsonProperty(PropertyName = "player_id")]
		public virtual int playerId {
            get {
                return _playerId;
            } 
            set {
				_playerId = value;
            }
		}
		/// <summary>
		/// A plain int with no uniqueness check here, and 0 when the key is missing.
		/// </summary>
		private int _playerId;
	}
}
