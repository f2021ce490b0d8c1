/*
 * An alliance member as listed: the PlayerNormalData fields plus what he wears, his friend status,
 * his points and his team. The four wearable fields reuse EquippedPlayerData's JSON keys, but the
 * class derives from PlayerNormalData and not from EquippedPlayerData, so it cannot be passed
 * where an EquippedPlayerData is expected.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AlliancePlayerNormalData : PlayerNormalData, AlliancePlayerNormalDataEntity
	{
		private List<EquippedAvatarPartData> _playerAvatarParts;
		/// <summary>
		/// Each worn item is a full item record, not the int id that EquippedGameItemData holds; an
		/// absent key leaves it null.
		/// </summary>
		private UserGameItemLargeData _uniform;
		private UserGameItemLargeData _socks;
		private UserGameItemLargeData _spike;
		private Const.FriendStatus _friendStatus;
		private long _point;
		private TeamMinimumData _team;

		[JsonProperty("player_avatar_parts")]
		public virtual List<EquippedAvatarPartData> playerAvatarParts
		{
			get { return _playerAvatarParts; }
			set { _playerAvatarParts = value; }
		}

		[JsonProperty("uniform")]
		public virtual UserGameItemLargeData uniform
		{
			get { return _uniform; }
			set { _uniform = value; }
		}

		[JsonProperty("socks")]
		public virtual UserGameItemLargeData socks
		{
			get { return _socks; }
			set { _socks = value; }
		}

		[JsonProperty("spike")]
		public virtual UserGameItemLargeData spike
		{
			get { return _spike; }
			set { _spike = value; }
		}

		[JsonProperty("friend_status")]
		public virtual Const.FriendStatus friendStatus
		{
			get { return _friendStatus; }
			set { _friendStatus = value; }
		}

		[JsonProperty("point")]
		public virtual long point
		{
			get { return _point; }
			set { _point = value; }
		}

		[JsonProperty("team")]
		public virtual TeamMinimumData team
		{
			get { return _team; }
			set { _team = value; }
		}
	}
}
