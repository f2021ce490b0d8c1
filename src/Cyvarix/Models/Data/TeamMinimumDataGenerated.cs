/*
 * Root of the team hierarchy, with a long id, league and country ids, names, an emblem and a
 * privacy flag read from JSON. These seven members are what TeamLargeData's Merge copies.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamMinimumDataGenerated : AbstractEntity, IdentifiableLongEntity, LeagueEntity, TeamMinimumDataEntity
	{
		[JsonProperty("id")]
		public virtual long id { get; set; }
		[JsonProperty("league_id")]
		public virtual int leagueId { get; set; }
		[JsonProperty("name")]
		public virtual string name { get; set; }
		[JsonProperty("short_name")]
		public virtual string shortName { get; set; }
		[JsonProperty("team_emblem")]
		public virtual TeamEmblemMinimumData teamEmblem { get; set; }
		[JsonProperty("country_id")]
		public virtual int countryId { get; set; }
		/// <summary>
		/// isPrivate is read through BoolConverter rather than Json.NET's default bool handling.
		/// </summary>
		[JsonProperty("is_private")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool isPrivate { get; set; }
	}
}
