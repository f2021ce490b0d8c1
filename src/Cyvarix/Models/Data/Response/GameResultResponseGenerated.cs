/*
 * Models the game result response: the game, each team's result, the phase list, turn highlights,
 * a newspaper object, the season, and the state of the SNS share reward. Newtonsoft.Json sets each
 * property from the key named on its attribute. The virtual getters and setters only pass the
 * private field through, with no validation.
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
	 * Class: GameResultResponseGenerated /n      
	 * POジェネレート /n
	 * ゲーム結果取得 /n
	 * 
	 */
	 [Serializable]
public abstract class GameResultResponseGenerated : AbstractEntity, GameResultResponseEntity {

		#region implementation gameResultResponse

		/// <summary>
		/// Reference-typed members such as game, teams and newspaper are null when their key is
		/// missing from the JSON.
		/// </summary>
		[JsonProperty("game")]
		public virtual GameNormalData game {
			get {
				return this._game;
			} set {
				this._game = value;
			}
		}

		[JsonProperty("teams")]
		public virtual List<GameResultTeamData> teams {
			get {
				return this._teams;
			} set {
				this._teams = value;
			}
		}

		[JsonProperty("phase_list")]
		public virtual List<GamePhaseMinimumData> phaseList {
			get {
				return this._phaseList;
			} set {
				this._phaseList = value;
			}
		}

		[JsonProperty("highlights")]
		public virtual List<GameTurnHighlightData> highlights {
			get {
				return this._highlights;
			} set {
				this._highlights = value;
			}
		}

		[JsonProperty("newspaper")]
		public virtual GameResultNewspaperData newspaper {
			get {
				return this._newspaper;
			} set {
				this._newspaper = value;
			}
		}

		[JsonProperty("season")]
		public virtual SeasonLargeData season {
			get {
				return this._season;
			} set {
				this._season = value;
			}
		}

		/// <summary>
		/// This is an int, so a missing received_sns_share_incentive_status deserializes as 0 and
		/// cannot be told apart from a 0 that was sent. The setter accepts any value without a
		/// range check.
		/// </summary>
		[JsonProperty("received_sns_share_incentive_status")]
		public virtual int receivedSnsShareIncentiveStatus {
			get {
				return this._receivedSnsShareIncentiveStatus;
			} set {
				this._receivedSnsShareIncentiveStatus = value;
			}
		}

		/// <summary>
		/// Nothing in this class links this object to the status field above. It is null if
		/// game_sns_share_incentive is absent, whatever the status holds.
		/// </summary>
		[JsonProperty("game_sns_share_incentive")]
		public virtual GameSnsShareIncentiveMinimumData gameSnsShareIncentive {
			get {
				return this._gameSnsShareIncentive;
			} set {
				this._gameSnsShareIncentive = value;
			}
		}


		/* 更新対象外、継続 */
		private GameNormalData _game;

		/* 更新対象外、継続 */
		private List<GameResultTeamData> _teams;

		/* 更新対象外、継続 */
		private List<GamePhaseMinimumData> _phaseList;

		/* 更新対象外、継続 */
		private List<GameTurnHighlightData> _highlights;

		/* 更新対象外、継続 */
		private GameResultNewspaperData _newspaper;

		/* 更新対象外、継続 */
		private SeasonLargeData _season;

		/* 更新対象外、継続 */
		private int _receivedSnsShareIncentiveStatus;

		/* 更新対象外、継続 */
		private GameSnsShareIncentiveMinimumData _gameSnsShareIncentive;

		#endregion
	} // GameResultResponseGenerated
} // Cyvarix.Models.Data.Response
