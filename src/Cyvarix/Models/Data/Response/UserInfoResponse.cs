/*
 * Newtonsoft.Json fills this user info reply through JsonProperty attributes that map snake_case
 * keys to virtual properties, each a plain get and set over its own private field. The user, team,
 * coach and tutorial phase arrive as single records. Players, items, game items, extensions,
 * avatar parts and push notification switches arrive as lists. Nothing here checks, copies or
 * merges values, so a key missing from the JSON leaves its field null and callers must test before
 * use.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public class UserInfoResponse : AbstractEntity, UserInfoResponseEntity
	{
		/// <summary>
		/// The lists keep the element order of the JSON arrays as deserialized, and hold whatever
		/// duplicates the reply contains.
		/// </summary>
		private List<PlayerLargeData> _players;
		private TeamLargeData _team;
		private TeamCoachLargeData _teamCoach;
		private UserLargeData _user;
		private List<UserItemLargeData> _userItems;
		private List<UserGameItemLargeData> _userGameItems;
		private List<UserExtensionLargeData> _userExtensions;
		private UserTutorialPhaseLargeData _userTutorialPhase;
		private List<UserAvatarPartData> _userAvatarParts;
		private List<UserPushNotificationSwitchData> _userPushNotificationSwitches;

		[JsonProperty("players")]
		public virtual List<PlayerLargeData> players
		{
			get { return _players; }
			set { _players = value; }
		}

		[JsonProperty("team")]
		public virtual TeamLargeData team
		{
			get { return _team; }
			set { _team = value; }
		}

		[JsonProperty("team_coach")]
		public virtual TeamCoachLargeData teamCoach
		{
			get { return _teamCoach; }
			set { _teamCoach = value; }
		}

		[JsonProperty("user")]
		public virtual UserLargeData user
		{
			get { return _user; }
			set { _user = value; }
		}

		[JsonProperty("user_items")]
		public virtual List<UserItemLargeData> userItems
		{
			get { return _userItems; }
			set { _userItems = value; }
		}

		[JsonProperty("user_game_items")]
		public virtual List<UserGameItemLargeData> userGameItems
		{
			get { return _userGameItems; }
			set { _userGameItems = value; }
		}

		[JsonProperty("user_extensions")]
		public virtual List<UserExtensionLargeData> userExtensions
		{
			get { return _userExtensions; }
			set { _userExtensions = value; }
		}

		[JsonProperty("user_tutorial_phase")]
		public virtual UserTutorialPhaseLargeData userTutorialPhase
		{
			get { return _userTutorialPhase; }
			set { _userTutorialPhase = value; }
		}

		[JsonProperty("user_avatar_parts")]
		public virtual List<UserAvatarPartData> userAvatarParts
		{
			get { return _userAvatarParts; }
			set { _userAvatarParts = value; }
		}

		[JsonProperty("user_push_notification_switches")]
		public virtual List<UserPushNotificationSwitchData> userPushNotificationSwitches
		{
			get { return _userPushNotificationSwitches; }
			set { _userPushNotificationSwitches = value; }
		}
	}
}
