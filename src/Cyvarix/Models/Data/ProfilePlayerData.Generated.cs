/*
 * Full profile-screen player data: everything from ProfilePlayerSimpleData plus the six upper
 * ability limits, the team, the equipped ability and the block. The upper limits reuse the
 * "upper_" keys of PlayerUpperAbilityDataGenerated but are declared here directly. Merge fills the
 * inherited part from a ProfilePlayerSimpleData by plain assignment and does not touch the nine
 * properties added here, so those come only from deserialization or direct sets.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// プロフィールシーン用データ
    /// </summary>
	[Serializable]
	public class ProfilePlayerDataGenerated : global::Cyvarix.Models.Data.ProfilePlayerSimpleData, Cyvarix.Models.Data.EquippedAvatarPartPlayerEntity, Cyvarix.Models.Data.EquippedUserGameItemDataEntity, Cyvarix.Models.Data.IdentifiableLongEntity, Cyvarix.Models.Data.LeagueEntity, Cyvarix.Models.Data.PlayerMinimumDataEntity, Cyvarix.Models.Data.PlayerNormalDataEntity, Cyvarix.Models.Data.PlayerUpperAbilityDataEntity, Cyvarix.Models.Data.ProfilePlayerDataEntity, Cyvarix.Models.Data.ProfilePlayerSimpleDataEntity
	{
		/// <summary>
		/// シュート最大ステータス
		/// </summary>
        private int _upperShot;

		/// <summary>
		/// パス最大ステータス
		/// </summary>
        private int _upperPass;

		/// <summary>
		/// ドリブル最大ステータス
		/// </summary>
        private int _upperDribble;

		/// <summary>
		/// 守備最大ステータス
		/// </summary>
        private int _upperDefense;

		/// <summary>
		/// メンタル最大ステータス
		/// </summary>
        private int _upperMental;

		/// <summary>
		/// 体力最大ステータス
		/// </summary>
        private int _upperStamina;

		/// <summary>
		/// チームに必要最低限な情報
		/// </summary>
        private global::Cyvarix.Models.Data.TeamMinimumData _team;

		/// <summary>
		/// プレイヤー能力値
		/// </summary>
        private global::Cyvarix.Models.Data.PlayerEquippedAbilityData _equippedAbility;

		/// <summary>
		/// 試合の作戦情報
		/// </summary>
        private global::Cyvarix.Models.Data.BlockNormalData _block;

        /// <summary>
        /// Initializes nothing, so all nine added properties start at 0 or null until JSON or a
        /// caller sets them.
        /// </summary>
        public ProfilePlayerDataGenerated ()
        {
        }
        
        /// <summary>
        /// シュート最大ステータス
        /// </summary>
        [JsonProperty(PropertyName = "upper_shot")]
        public virtual int upperShot
        {
            get
            {
                return this._upperShot;
            }
            set
            {
				this._upperShot = value;
            }
        }
        
        /// <summary>
        /// パス最大ステータス
        /// </summary>
        [JsonProperty(PropertyName = "upper_pass")]
        public virtual int upperPass
        {
            get
            {
                return this._upperPass;
            }
            set
            {
				this._upperPass = value;
            }
        }
        
        /// <summary>
        /// ドリブル最大ステータス
        /// </summary>
        [JsonProperty(PropertyName = "upper_dribble")]
        public virtual int upperDribble
        {
            get
            {
                return this._upperDribble;
            }
            set
            {
				this._upperDribble = value;
            }
        }
        
        /// <summary>
        /// 守備最大ステータス
        /// </summary>
        [JsonProperty(PropertyName = "upper_defense")]
        public virtual int upperDefense
        {
            get
            {
                return this._upperDefense;
            }
            set
            {
				this._upperDefense = value;
            }
        }
        
        /// <summary>
        /// メンタル最大ステータス
        /// </summary>
        [JsonProperty(PropertyName = "upper_mental")]
        public virtual int upperMental
        {
            get
            {
                return this._upperMental;
            }
            set
            {
				this._upperMental = value;
            }
        }
        
        /// <summary>
        /// 体力最大ステータス
        /// </summary>
        [JsonProperty(PropertyName = "upper_stamina")]
        public virtual int upperStamina
        {
            get
            {
                return this._upperStamina;
            }
            set
            {
				this._upperStamina = value;
            }
        }
        
        /// <summary>
        /// チームに必要最低限な情報
        /// </summary>
        [JsonProperty(PropertyName = "team")]
        public virtual global::Cyvarix.Models.Data.TeamMinimumData team
        {
            // team, equippedAbility and block are object references with no defaults, so each one
            // is null when the profile payload leaves its key out.
            get
            {
                return this._team;
            }
            set
            {
				this._team = value;
            }
        }
        
        /// <summary>
        /// プレイヤー能力値
        /// </summary>
        [JsonProperty(PropertyName = "equipped_ability")]
        public virtual global::Cyvarix.Models.Data.PlayerEquippedAbilityData equippedAbility
        {
            get
            {
                // equippedAbility and the inherited ability are separate properties read from
                // different keys, so both can be present with different numbers.
                return this._equippedAbility;
            }
            set
            {
				this._equippedAbility = value;
            }
        }
        
        /// <summary>
        /// 試合の作戦情報
        /// </summary>
        [JsonProperty(PropertyName = "block")]
        public virtual global::Cyvarix.Models.Data.BlockNormalData block
        {
            get
            {
                return this._block;
            }
            set
            {
				this._block = value;
            }
        }
        
        /// <summary>
        /// EntityをもとにModelにデータをマージする
        /// </summary>
        public virtual void Merge(global::Cyvarix.Models.Data.ProfilePlayerSimpleData data)
        {
			// Assignments run in a fixed order with no checks. If data is null, this first read
			// throws and the object is unchanged. Otherwise all twenty values are overwritten,
			// including id, so this object takes on the source's identity.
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
			this.level = data.level;
			this.salary = data.salary;
			// These values are reference types assigned as they are. Unless a setter copies them,
			// both objects refer to the same list or item instance afterwards, so adding to
			// playerAvatarParts through one object is visible through the other.
			this.playerAvatarParts = data.playerAvatarParts;
			this.uniform = data.uniform;
			this.socks = data.socks;
			this.spike = data.spike;
			// leagueId is an int, so a source that holds 0 overwrites any existing league with 0.
			this.leagueId = data.leagueId;
			this.ability = data.ability;
			// The upper limits, team, equippedAbility and block are not copied. After Merge they
			// still hold this object's earlier values, which may not belong to the new id.
			this.profileAwokenSkills = data.profileAwokenSkills;
        }
	}
}
