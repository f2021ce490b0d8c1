/*
 * Plain holder that code fills directly: it has no JsonProperty keys and no AbstractEntity base.
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// What the camp top page shows.
	/// </summary>
	public class CampTopPageData
	{
		public CheerData cheerData;
		public long currentFeverPoint;
		public DateTime? feverExpireAt;
		public long maxFeverPoint;
		public int needPhysical;
		public List<EquippedPlayerData> otherPlayers;
		public long personalPoints;
		public int recentPlayedPlayersNumber;
		public string title;
		/// <summary>
		/// feverExpireAt and userRank are nullable, so null, not zero or a default date, marks a
		/// missing value.
		/// </summary>
		public int? userRank;
	}
}
