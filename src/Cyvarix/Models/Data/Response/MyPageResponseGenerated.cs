/*
 * Gathers the data for the my page screen: login bonus, team member rankings, season team ranking,
 * block, local push schedules, gift and unread mail flags, news info, team band, season, event
 * status id, event cheer, world league participation, team, and a gacha button flag. Every
 * property is a virtual pass-through over a private field that Newtonsoft.Json fills from the key
 * on its attribute, and nothing is computed. Reference values are null when their key is missing,
 * the bools are false, and the one nullable id stays empty.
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
	 * Class: MyPageResponseGenerated /n      
	 * POジェネレート /n
	 * マイページ /n
	 * 
	 */
	 [Serializable]
public abstract class MyPageResponseGenerated : AbstractEntity, MyPageResponseEntity {

		#region implementation myPageResponse

		/// <summary>
		/// This is null when login_bonus is absent.
		/// </summary>
		[JsonProperty("login_bonus")]
		public virtual UserLoginBonusData loginBonus {
			get {
				return this._loginBonus;
			} set {
				this._loginBonus = value;
			}
		}

		/// <summary>
		/// This is null when team_member_rankings is missing. The getter returns the stored list,
		/// not a copy.
		/// </summary>
		[JsonProperty("team_member_rankings")]
		public virtual List<TeamMemberRankingDetailData> teamMemberRankings {
			get {
				return this._teamMemberRankings;
			} set {
				this._teamMemberRankings = value;
			}
		}

		[JsonProperty("season_team_ranking")]
		public virtual SeasonTeamRankingMinimumData seasonTeamRanking {
			get {
				return this._seasonTeamRanking;
			} set {
				this._seasonTeamRanking = value;
			}
		}

		/// <summary>
		/// This is the minimum block type, while the game top response carries BlockNormalData
		/// under the same key.
		/// </summary>
		[JsonProperty("block")]
		public virtual BlockMinimumData block {
			get {
				return this._block;
			} set {
				this._block = value;
			}
		}

		/// <summary>
		/// This is null when local_push_schedules is absent. Otherwise the entries keep the order
		/// of the JSON array.
		/// </summary>
		[JsonProperty("local_push_schedules")]
		public virtual List<LocalPushScheduleLargeData> localPushSchedules {
			get {
				return this._localPushSchedules;
			} set {
				this._localPushSchedules = value;
			}
		}

		/// <summary>
		/// This is one of four flags here read through the custom BoolConverter. On this one and on
		/// is_gacha_button, JsonProperty comes first, but attribute order does not matter.
		/// </summary>
		[JsonProperty("has_gift")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool hasGift {
			get {
				return this._hasGift;
			} set {
				this._hasGift = value;
			}
		}

		[JsonProperty("news_info")]
		public virtual NewsInfoData newsInfo {
			get {
				return this._newsInfo;
			} set {
				this._newsInfo = value;
			}
		}

		/// <summary>
		/// This flag, like the others, stays false when has_unread_mail is missing.
		/// </summary>
		[JsonConverter(typeof(BoolConverter))]
		[JsonProperty("has_unread_mail")]
		public virtual bool hasUnreadMail {
			get {
				return this._hasUnreadMail;
			} set {
				this._hasUnreadMail = value;
			}
		}

		[JsonProperty("team_band")]
		public virtual TeamBandLargeData teamBand {
			get {
				return this._teamBand;
			} set {
				this._teamBand = value;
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

		/*
		 *イベントマイパージステータスID
		 * 
		 * 概要はEventMypageStatusを参照すること
		 * 
		 * * @link eventMypageStatusId
		*/

		[JsonProperty("event_mypage_status_id")]
		public virtual int? eventMypageStatusId {
			// This is nullable, so a response without event_mypage_status_id leaves no value
			// instead of 0.
			get {
				return this._eventMypageStatusId;
			} set {
				this._eventMypageStatusId = value;
			}
		}

		/// <summary>
		/// This is null when event_cheer is absent. Nothing here ties it to the event status id.
		/// </summary>
		[JsonProperty("event_cheer")]
		public virtual CheerData eventCheer {
			get {
				return this._eventCheer;
			} set {
				this._eventCheer = value;
			}
		}

		/// <summary>
		/// Without the is_world_league_participation key, this flag stays false.
		/// </summary>
		[JsonConverter(typeof(BoolConverter))]
		[JsonProperty("is_world_league_participation")]
		public virtual bool isWorldLeagueParticipation {
			get {
				return this._isWorldLeagueParticipation;
			} set {
				this._isWorldLeagueParticipation = value;
			}
		}

		/// <summary>
		/// This holds the full team data and is null when team is missing.
		/// </summary>
		[JsonProperty("team")]
		public virtual TeamLargeData team {
			get {
				return this._team;
			} set {
				this._team = value;
			}
		}

		[JsonProperty("is_gacha_button")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool isGachaButton {
			get {
				return this._isGachaButton;
			} set {
				this._isGachaButton = value;
			}
		}


		/* 更新対象外、継続 */
		private UserLoginBonusData _loginBonus;

		/* 更新対象外、継続 */
		private List<TeamMemberRankingDetailData> _teamMemberRankings;

		/* 更新対象外、継続 */
		private SeasonTeamRankingMinimumData _seasonTeamRanking;

		/* 更新対象外、継続 */
		private BlockMinimumData _block;

		/* 更新対象外、継続 */
		private List<LocalPushScheduleLargeData> _localPushSchedules;

		/* 更新対象外、継続 */
		private bool _hasGift;

		/* 更新対象外、継続 */
		private NewsInfoData _newsInfo;

		/* 更新対象外、継続 */
		private bool _hasUnreadMail;

		/* 更新対象外、継続 */
		private TeamBandLargeData _teamBand;

		/* 更新対象外、継続 */
		private SeasonLargeData _season;

		/* 更新対象外、継続 */
		private int? _eventMypageStatusId;

		/* 更新対象外、継続 */
		private CheerData _eventCheer;

		/* 更新対象外、継続 */
		private bool _isWorldLeagueParticipation;

		/* 更新対象外、継続 */
		private TeamLargeData _team;

		/* 更新対象外、継続 */
		private bool _isGachaButton;

		#endregion
	} // MyPageResponseGenerated
} // Cyvarix.Models.Data.Response
