/*
 * Adds a list of equipped avatar parts on top of TeamCoachMinimumData, read from avatar_parts.
 */
using System;
using System.Collections.Generic;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamCoachLargeDataGenerated : TeamCoachMinimumData, IdentifiableLongEntity, TeamCoachLargeDataEntity, TeamCoachMinimumDataEntity
	{
		[JsonProperty("avatar_parts")]
		public virtual List<EquippedAvatarPartData> avatarParts { get; set; }

		/// <summary>
		/// Copies only id, name and coachId from the minimal record; avatarParts keeps its current
		/// value.
		/// </summary>
		public virtual void Merge(TeamCoachMinimumData data)
		{
			this.id = data.id;
			this.name = data.name;
			this.coachId = data.coachId;
		}
	}
}
