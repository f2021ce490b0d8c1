/*
 * Describes one unlock rule for a practice: its own id, the practice it unlocks and a player
 * level, each an int read from JSON. The class only stores the level threshold and does no
 * comparison against any player.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// 練習アンロック条件
    /// </summary>
	[Serializable]
	public abstract class PracticeUnlockConditionDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.PracticeUnlockConditionDataEntity
	{
        public PracticeUnlockConditionDataGenerated ()
        {
        }

		/// <summary>
		/// 練習アンロック条件Id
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
		/// アンロック練習ID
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
		/// <summary>
		/// Nothing here enforces one condition per practice, so several rows can carry the same
		/// practiceId.
		/// </summary>
		private int _practiceId;

		/// <summary>
		/// プレイヤーレベル
		/// </summary>
		[JsonProperty(PropertyName = "player_level")]
		public virtual int playerLevel {
            get {
                return _playerLevel;
            } 
            set {
				_playerLevel = value;
            }
		}
		/// <summary>
		/// A missing key gives 0 as the level.
		/// </summary>
		private int _playerLevel;
	}
}
