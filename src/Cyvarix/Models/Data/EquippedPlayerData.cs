/*
 * A player record extended with what he wears: his avatar parts and three game items.
 * AppealPlayerData derives from it, and AlliancePlayerNormalData repeats the same four keys
 * without deriving from it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A player with the avatar parts and game items he wears.
	/// </summary>
	[Serializable]
	public class EquippedPlayerData : PlayerNormalData, EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity
	{
		/// <summary>
		/// Null when the reply lacks player_avatar_parts, so code reading it has to handle null.
		/// </summary>
		private List<EquippedAvatarPartData> _playerAvatarParts;
		/// <summary>
		/// Full item records, unlike the int ids in EquippedGameItemData.
		/// </summary>
		private UserGameItemLargeData _uniform;
		private UserGameItemLargeData _socks;
		private UserGameItemLargeData _spike;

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
	}
}
