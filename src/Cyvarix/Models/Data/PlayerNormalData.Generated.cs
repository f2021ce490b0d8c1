/*
 * Extends the minimum player record with a level and a salary for the home screen summary. Merge
 * fills an instance from a PlayerMinimumData by overwriting the eleven inherited fields. It leaves
 * level and salary unchanged, so those two must be set separately.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// ホーム画面用プレイヤー概要情報
    /// </summary>
	[Serializable]
	public class PlayerNormalDataGenerated : global::Cyvarix.Models.Data.PlayerMinimumData, Cyvarix.Models.Data.IdentifiableLongEntity, global::Cyvarix.Models.Data.PlayerMinimumDataEntity, global::Cyvarix.Models.Data.PlayerNormalDataEntity
	{
		/// <summary>
		/// レベル
		/// </summary>
        private int _level = 0;

		/// <summary>
		/// 年俸
		/// </summary>
        private int _salary = 0;

        public PlayerNormalDataGenerated ()
        {
        }
        
        /// <summary>
        /// レベル
        /// </summary>
        [JsonProperty(PropertyName = "level")]
        public virtual int level
        {
            get
            {
                return this._level;
            }
            set
            {
				this._level = value;
            }
        }
        
        /// <summary>
        /// 年俸
        /// </summary>
        [JsonProperty(PropertyName = "salary")]
        public virtual int salary
        {
            get
            {
                return this._salary;
            }
            set
            {
				this._salary = value;
            }
        }
        
        /// <summary>
        /// EntityをもとにModelにデータをマージする
        /// </summary>
        public virtual void Merge(global::Cyvarix.Models.Data.PlayerMinimumData data)
        {
			// Values are assigned, not combined: a null name in data replaces this name with null.
			// id is overwritten as well, so this object takes on the source's identity.
			this.id = data.id;
			this.userId = data.userId;
			this.avatarId = data.avatarId;
			this.syllable = data.syllable;
			this.name = data.name;
			this.maxEnergy = data.maxEnergy;
			this.energy = data.energy;
			this.maxScale = data.maxScale;
			this.countryId = data.countryId;
			this.latestPositionId = data.latestPositionId;
			this.isCaptain = data.isCaptain;
        }
	}
}
