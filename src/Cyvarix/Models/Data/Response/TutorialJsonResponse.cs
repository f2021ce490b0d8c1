/*
 * Newtonsoft.Json fills this tutorial reply through its JsonProperty attributes, each of which
 * maps a snake_case key to a virtual property. Every property is a plain get and set over its own
 * private field, with no checks or copies. A key absent from the JSON leaves its field at the
 * default of a new instance: null for the lists and records, 0 for the NPC user id.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Reply to the first tutorial's data: the default outfit and the scripted game.
	/// </summary>
	[Serializable]
	public class TutorialJsonResponse : AbstractEntity, TutorialJsonResponseEntity
	{
		private List<EquippedAvatarPartData> _defaultAvatarParts;
		private EquippedGameItemData _defaultEquippedGameItem;
		private List<GamePlayerMissionIncentiveData> _gamePlayerMissionIncentives;
		private List<GameMeetingTeamData> _gameTeams;
		private GamePlayData _gamePlay;
		/// <summary>
		/// A long rather than a nullable, so a missing my_npc_user_id reads as 0 and cannot be told
		/// apart from an explicit 0.
		/// </summary>
		private long _myNpcUserId;

		[JsonProperty("default_avatar_parts")]
		public virtual List<EquippedAvatarPartData> defaultAvatarParts
		{
			get { return _defaultAvatarParts; }
			set { _defaultAvatarParts = value; }
		}

		[JsonProperty("default_equipped_game_item")]
		public virtual EquippedGameItemData defaultEquippedGameItem
		{
			get { return _defaultEquippedGameItem; }
			set { _defaultEquippedGameItem = value; }
		}

		[JsonProperty("game_player_mission_incentives")]
		public virtual List<GamePlayerMissionIncentiveData> gamePlayerMissionIncentives
		{
			get { return _gamePlayerMissionIncentives; }
			set { _gamePlayerMissionIncentives = value; }
		}

		[JsonProperty("game_teams")]
		public virtual List<GameMeetingTeamData> gameTeams
		{
			get { return _gameTeams; }
			set { _gameTeams = value; }
		}

		[JsonProperty("game_play")]
		public virtual GamePlayData gamePlay
		{
			get { return _gamePlay; }
			set { _gamePlay = value; }
		}

		[JsonProperty("my_npc_user_id")]
		public virtual long myNpcUserId
		{
			get { return _myNpcUserId; }
			set { _myNpcUserId = value; }
		}
	}
}
