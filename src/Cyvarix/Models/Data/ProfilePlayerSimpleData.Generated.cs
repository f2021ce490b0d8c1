/*
 * Profile-screen player data without the limits and team: the home-screen PlayerNormalData plus
 * equipped avatar parts, three equipped game items, a league id, an ability block and equipped
 * shared skills. Merge copies the thirteen PlayerNormalData values from another instance and
 * leaves the seven profile properties declared here untouched. ProfilePlayerDataGenerated builds
 * on this type, and its own Merge copies those seven as well.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using System.Collections.Generic;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// プロフィールシーン用データ(簡易)
    /// </summary>
	[Serializable]
	public class ProfilePlayerSimpleDataGenerated : global::Cyvarix.Models.Data.PlayerNormalData, Cyvarix.Models.Data.EquippedAvatarPartPlayerEntity, Cyvarix.Models.Data.EquippedUserGameItemDataEntity, Cyvarix.Models.Data.IdentifiableLongEntity, Cyvarix.Models.Data.LeagueEntity, Cyvarix.Models.Data.PlayerMinimumDataEntity, Cyvarix.Models.Data.PlayerNormalDataEntity, Cyvarix.Models.Data.ProfilePlayerSimpleDataEntity
	{
		/// <summary>
		/// プレイヤーが装備しているアバターパーツの一覧
		/// </summary>
        private System.Collections.Generic.List<Cyvarix.Models.Data.EquippedAvatarPartData> _playerAvatarParts;

		/// <summary>
		/// スパイク用ユニフォーム
		/// </summary>
        private global::Cyvarix.Models.Data.UserGameItemLargeData _uniform;

		/// <summary>
		/// スパイク用ソックス
		/// </summary>
        private global::Cyvarix.Models.Data.UserGameItemLargeData _socks;

		/// <summary>
		/// スパイク
		/// </summary>
        private global::Cyvarix.Models.Data.UserGameItemLargeData _spike;

		/// <summary>
		/// 貸し出し用リーグId
		/// </summary>
        private int _leagueId;

		/// <summary>
		/// プレイヤー能力値
		/// </summary>
        private global::Cyvarix.Models.Data.AbilityData _ability;

		/// <summary>
		/// 装備中の共通スキル一覧
		/// </summary>
        private System.Collections.Generic.List<Cyvarix.Models.Data.PlayerEquippedAwokenSkillMinimumData> _profileAwokenSkills;

        /// <summary>
        /// No property is initialized, so playerAvatarParts and profileAwokenSkills are null, not
        /// empty, until they are set. Code that iterates them must check for null.
        /// </summary>
        public ProfilePlayerSimpleDataGenerated ()
        {
        }
        
        /// <summary>
        /// プレイヤーが装備しているアバターパーツの一覧
        /// </summary>
        [JsonProperty(PropertyName = "player_avatar_parts")]
        public virtual System.Collections.Generic.List<Cyvarix.Models.Data.EquippedAvatarPartData> playerAvatarParts
        {
            get
            {
                // Returns the stored list itself, so a caller that modifies it changes this
                // object's state.
                return this._playerAvatarParts;
            }
            set
            {
				this._playerAvatarParts = value;
            }
        }
        
        /// <summary>
        /// スパイク用ユニフォーム
        /// </summary>
        [JsonProperty(PropertyName = "uniform")]
        public virtual global::Cyvarix.Models.Data.UserGameItemLargeData uniform
        {
            get
            {
                // uniform, socks and spike each hold a UserGameItemLargeData under its own key,
                // and any of them is null when the payload omits it.
                return this._uniform;
            }
            set
            {
				this._uniform = value;
            }
        }
        
        /// <summary>
        /// スパイク用ソックス
        /// </summary>
        [JsonProperty(PropertyName = "socks")]
        public virtual global::Cyvarix.Models.Data.UserGameItemLargeData socks
        {
            get
            {
                return this._socks;
            }
            set
            {
				this._socks = value;
            }
        }
        
        /// <summary>
        /// スパイク
        /// </summary>
        [JsonProperty(PropertyName = "spike")]
        public virtual global::Cyvarix.Models.Data.UserGameItemLargeData spike
        {
            get
            {
                return this._spike;
            }
            set
            {
				this._spike = value;
            }
        }
        
        /// <summary>
        /// 貸し出し用リーグId
        /// </summary>
        [JsonProperty(PropertyName = "league_id")]
        public virtual int leagueId
        {
            get
            {
                // A missing league_id leaves 0, which cannot be told apart from a payload that
                // sent 0.
                return this._leagueId;
            }
            set
            {
				this._leagueId = value;
            }
        }
        
        /// <summary>
        /// プレイヤー能力値
        /// </summary>
        [JsonProperty(PropertyName = "ability")]
        public virtual global::Cyvarix.Models.Data.AbilityData ability
        {
            get
            {
                // Null until a payload containing "ability" is read or a caller sets it.
                return this._ability;
            }
            set
            {
				this._ability = value;
            }
        }
        
        /// <summary>
        /// 装備中の共通スキル一覧
        /// </summary>
        [JsonProperty(PropertyName = "profile_awoken_skills")]
        public virtual System.Collections.Generic.List<Cyvarix.Models.Data.PlayerEquippedAwokenSkillMinimumData> profileAwokenSkills
        {
            get
            {
                // Like playerAvatarParts, the list is handed out directly, with duplicates and
                // payload order kept as deserialized.
                return this._profileAwokenSkills;
            }
            set
            {
				this._profileAwokenSkills = value;
            }
        }
        
        /// <summary>
        /// EntityをもとにModelにデータをマージする
        /// </summary>
        public virtual void Merge(global::Cyvarix.Models.Data.PlayerNormalData data)
        {
			// A plain overwrite of thirteen values in order. A null data throws on this first read
			// before anything is assigned, and a null syllable or name in data clears the one held
			// here.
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
			// The seven profile properties are not copied, so after merging, the avatar parts,
			// items, league, ability and skills may still belong to the previous player.
			this.salary = data.salary;
        }
	}
}
