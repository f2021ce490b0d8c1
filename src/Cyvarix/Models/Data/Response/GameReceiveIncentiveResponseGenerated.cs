/*
 * Holds what comes back after a reward is received: mission incentive records, the refreshed user,
 * and the user's item and game item lists. Each value is a private field behind a virtual
 * property. Newtonsoft.Json fills it from the snake_case key on its attribute, with no checks or
 * defaults.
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
	 * Class: GameReceiveIncentiveResponseGenerated /n      
	 * POジェネレート /n
	 * 報酬の受け取り /n
	 * 
	 */
	 [Serializable]
public abstract class GameReceiveIncentiveResponseGenerated : AbstractEntity, GameReceiveIncentiveResponseEntity {

		#region implementation gameReceiveIncentiveResponse

		/// <summary>
		/// This is null when game_player_mission_incentives is missing. An empty JSON array gives
		/// an empty list instead, so the two cases can be told apart.
		/// </summary>
		[JsonProperty("game_player_mission_incentives")]
		public virtual List<GamePlayerMissionIncentiveData> gamePlayerMissionIncentives {
			get {
				return this._gamePlayerMissionIncentives;
			} set {
				this._gamePlayerMissionIncentives = value;
			}
		}

		/// <summary>
		/// Unlike the lists around it, this is a single object. A JSON null or a missing user key
		/// stores null here.
		/// </summary>
		[JsonProperty("user")]
		public virtual UserLargeData user {
			get {
				return this._user;
			} set {
				this._user = value;
			}
		}

		[JsonProperty("user_items")]
		public virtual List<UserItemLargeData> userItems {
			get {
				return this._userItems;
			} set {
				this._userItems = value;
			}
		}

		[JsonProperty("user_game_items")]
		public virtual List<UserGameItemLargeData> userGameItems {
			get {
				return this._userGameItems;
			} set {
				this._userGameItems = value;
			}
		}


		/* 更新対象外、継続 */
		private List<GamePlayerMissionIncentiveData> _gamePlayerMissionIncentives;

		/* 更新対象外、継続 */
		private UserLargeData _user;

		/* 更新対象外、継続 */
		private List<UserItemLargeData> _userItems;

		/* 更新対象外、継続 */
		private List<UserGameItemLargeData> _userGameItems;

		#endregion
	} // GameReceiveIncentiveResponseGenerated
} // Cyvarix.Models.Data.Response
