/*
 * Adds the ranking's type, the alliance and its equipped players to the inherited point and
 * point_type. Newtonsoft reads and writes each one through its virtual property under the
 * snake_case key named in JsonProperty.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventAllianceRankingDetailData : EventAllianceRankingLargeData, EventAllianceRankingDetailDataEntity
	{
		private Const.EventPointType _type;
		private AllianceMinimumData _alliance;
		private List<EquippedPlayerData> _equippedPlayers;

		[JsonProperty("type")]
		public virtual Const.EventPointType type
		{
			get { return _type; }
			set { _type = value; }
		}

		[JsonProperty("alliance")]
		public virtual AllianceMinimumData alliance
		{
			get { return _alliance; }
			set { _alliance = value; }
		}

		/// <summary>
		/// A reply without equipped_players leaves this list null, so check it before you loop over
		/// it.
		/// </summary>
		[JsonProperty("equipped_players")]
		public virtual List<EquippedPlayerData> equippedPlayers
		{
			get { return _equippedPlayers; }
			set { _equippedPlayers = value; }
		}
	}
}
