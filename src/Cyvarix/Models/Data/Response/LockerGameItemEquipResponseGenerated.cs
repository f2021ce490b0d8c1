/*
 * Holds the result of equipping a game item: the user's tutorial phase, the ability that was
 * equipped, and the updated game item and player lists. It implements
 * UserTutorialPhaseStatusEntity as well as its own entity interface. Each property wraps a private
 * field filled by Newtonsoft.Json.
 */
using System;

using System.Collections.Generic;

using Cyvarix.Domains;
using Cyvarix.Models.Data.Response;
using Cyvarix.Util.DateTime;
using Cyvarix.Util.Exceptions;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response {
	/** 
	 * Class: LockerGameItemEquipResponseGenerated /n      
	 * POジェネレート /n
	 * ゲームアイテムの装備 /n
	 * 
	 */
	 [Serializable]
public abstract class LockerGameItemEquipResponseGenerated : AbstractEntity, UserTutorialPhaseStatusEntity, LockerGameItemEquipResponseEntity {

		#region implementation lockerGameItemEquipResponse

		/// <summary>
		/// This is null if user_tutorial_phase is absent, so code reading the tutorial phase
		/// through that interface must allow for null.
		/// </summary>
		[JsonProperty("user_tutorial_phase")]
		public virtual UserTutorialPhaseLargeData userTutorialPhase {
			get {
				return this._userTutorialPhase;
			} set {
				this._userTutorialPhase = value;
			}
		}

		/// <summary>
		/// This is a single ability object, null when equipped_ability is missing.
		/// </summary>
		[JsonProperty("equipped_ability")]
		public virtual PlayerAbilityData equippedAbility {
			get {
				return this._equippedAbility;
			} set {
				this._equippedAbility = value;
			}
		}

		/// <summary>
		/// These lists are null when their keys are absent. The getters return the stored
		/// instances.
		/// </summary>
		[JsonProperty("user_game_items")]
		public virtual List<UserGameItemLargeData> userGameItems {
			get {
				return this._userGameItems;
			} set {
				this._userGameItems = value;
			}
		}

		[JsonProperty("players")]
		public virtual List<PlayerLargeData> players {
			get {
				return this._players;
			} set {
				this._players = value;
			}
		}


		/* 更新対象外、継続 */
		private UserTutorialPhaseLargeData _userTutorialPhase;

		/* 更新対象外、継続 */
		private PlayerAbilityData _equippedAbility;

		/* 更新対象外、継続 */
		private List<UserGameItemLargeData> _userGameItems;

		/* 更新対象外、継続 */
		private List<PlayerLargeData> _players;

		#endregion
	} // LockerGameItemEquipResponseGenerated
} // Cyvarix.Models.Data.Response
