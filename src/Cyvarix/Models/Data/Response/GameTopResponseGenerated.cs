/*
 * Holds the game top screen data: the season team ranking, a block, the participation limit, and
 * an optional field formation id. Each is a virtual property over a private field filled by
 * Newtonsoft.Json.
 */
using System;


using Cyvarix.Domains;
using Cyvarix.Models.Data.Response;
using Cyvarix.Util.DateTime;
using Cyvarix.Util.Exceptions;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response {
	/** 
	 * Class: GameTopResponseGenerated /n      
	 * POジェネレート /n
	 * ゲームTOP情報取得 /n
	 * 
	 */
	 [Serializable]
public abstract class GameTopResponseGenerated : AbstractEntity, GameTopResponseEntity {

		#region implementation gameTopResponse

		[JsonProperty("season_team_ranking")]
		public virtual SeasonTeamRankingMinimumData seasonTeamRanking {
			get {
				return this._seasonTeamRanking;
			} set {
				this._seasonTeamRanking = value;
			}
		}

		/// <summary>
		/// This is typed as BlockNormalData, whereas the my page response uses BlockMinimumData
		/// under the same block key. It is null when the key is missing.
		/// </summary>
		[JsonProperty("block")]
		public virtual BlockNormalData block {
			get {
				return this._block;
			} set {
				this._block = value;
			}
		}

		/*
		 *参加可能数
		 * 
		 * 試合開始時のチーム人数としても使用する
		 * 
		 * * @link limitOnParticipationNum
		*/

		[JsonProperty("limit_on_participation_num")]
		public virtual int limitOnParticipationNum {
			// This is a plain int, so a missing limit_on_participation_num reads as 0, and the
			// setter performs no range check.
			get {
				return this._limitOnParticipationNum;
			} set {
				this._limitOnParticipationNum = value;
			}
		}

		/// <summary>
		/// Unlike the participation limit, this is nullable. A missing or null field_formation_id
		/// leaves no value rather than 0, so check HasValue before use.
		/// </summary>
		[JsonProperty("field_formation_id")]
		public virtual System.Nullable<int> fieldFormationId {
			get {
				return this._fieldFormationId;
			} set {
				this._fieldFormationId = value;
			}
		}


		/* 更新対象外、継続 */
		private SeasonTeamRankingMinimumData _seasonTeamRanking;

		/* 更新対象外、継続 */
		private BlockNormalData _block;

		/* 更新対象外、継続 */
		private int _limitOnParticipationNum;

		/* 更新対象外、継続 */
		private System.Nullable<int> _fieldFormationId;

		#endregion
	} // GameTopResponseGenerated
} // Cyvarix.Models.Data.Response
