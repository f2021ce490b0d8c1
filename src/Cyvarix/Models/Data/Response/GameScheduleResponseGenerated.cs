/*
 * Holds the game schedule response: the current season, a schedule registration status, the user's
 * game summaries, and the tournament time schedule list. All four are private fields that
 * Newtonsoft.Json sets through virtual properties.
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
	 * Class: GameScheduleResponseGenerated /n      
	 * POジェネレート /n
	 * 試合日程取得レスポンス /n
	 * 
	 */
	 [Serializable]
public abstract class GameScheduleResponseGenerated : AbstractEntity, GameScheduleResponseEntity {

		#region implementation gameScheduleResponse

		[JsonProperty("current_season")]
		public virtual SeasonLargeData currentSeason {
			get {
				return this._currentSeason;
			} set {
				this._currentSeason = value;
			}
		}

		/*
		 *スケジュール登録状況
		 * 
		 * 
		 * - 0 : 未登録
		 * - 1 : リーグ戦リーグ確定大会日時登録済み
		 * - 2 : リーグ戦トーナメント確定大会日時登録済み
		 * - 3 : リーグ戦決勝トーナメント確定大会日時登録済み
		 * * @link gameSchedule
		*/

		[JsonProperty("schedule_status")]
		public virtual int scheduleStatus {
			// The documented codes run from 0 to 3, but the setter stores any int without
			// checking. An absent schedule_status yields 0, which reads the same as the
			// unregistered code.
			get {
				return this._scheduleStatus;
			} set {
				this._scheduleStatus = value;
			}
		}

		/// <summary>
		/// This is null rather than empty when user_game_summary_list is missing. The getter
		/// returns the stored list instance, not a copy.
		/// </summary>
		[JsonProperty("user_game_summary_list")]
		public virtual List<UserGameSummaryData> userGameSummaryList {
			get {
				return this._userGameSummaryList;
			} set {
				this._userGameSummaryList = value;
			}
		}

		/// <summary>
		/// This is likewise null when tournament_time_schedule_list is absent. An empty array gives
		/// an empty list.
		/// </summary>
		[JsonProperty("tournament_time_schedule_list")]
		public virtual List<TournamentTimeScheduleData> tournamentTimeScheduleList {
			get {
				return this._tournamentTimeScheduleList;
			} set {
				this._tournamentTimeScheduleList = value;
			}
		}


		/* 更新対象外、継続 */
		private SeasonLargeData _currentSeason;

		/* 更新対象外、継続 */
		private int _scheduleStatus;

		/* 更新対象外、継続 */
		private List<UserGameSummaryData> _userGameSummaryList;

		/* 更新対象外、継続 */
		private List<TournamentTimeScheduleData> _tournamentTimeScheduleList;

		#endregion
	} // GameScheduleResponseGenerated
} // Cyvarix.Models.Data.Response
