/*
 * Carries the minimal schedule data of one game: a long id, a league id, the lineup announcement
 * time, the play time and a status code. The two DateTime properties are read and written through
 * DateTimeConverter instead of Newtonsoft's default date handling. The class is abstract, so it is
 * only used through subclasses.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GameMinimumDataGenerated : AbstractEntity, GameMinimumDataEntity, GameTimeScheduleEntity, IdentifiableLongEntity, LeagueEntity{
		/// <summary>
		/// The id is a long, matching IdentifiableLongEntity, unlike the int ids of the item and
		/// mission data.
		/// </summary>
		private long _id;
		private int _leagueId;
		/// <summary>
		/// DateTime is a value type, so both times stay DateTime.MinValue when their keys are
		/// absent; the converter only runs for keys that are present.
		/// </summary>
		private DateTime _announceStartingLineupAt;
		private DateTime _playAt;
		/// <summary>
		/// The status is a raw int code with no enum or range check.
		/// </summary>
		private int _status;
		public GameMinimumDataGenerated(){
		}
        	

		[JsonProperty("id")] 
		virtual public long id{
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}

		[JsonProperty("league_id")] 
		virtual public int leagueId{
			get {
				return _leagueId;
			}
			set {
				_leagueId = value;
			}
		}

		[JsonProperty("announce_starting_lineup_at")] 
		[JsonConverter(typeof(DateTimeConverter))]
		virtual public DateTime announceStartingLineupAt{
			get {
				return _announceStartingLineupAt;
			}
			set {
				_announceStartingLineupAt = value;
			}
		}

		[JsonProperty("play_at")] 
		[JsonConverter(typeof(DateTimeConverter))]
		virtual public DateTime playAt{
			get {
				return _playAt;
			}
			set {
				_playAt = value;
			}
		}

		[JsonProperty("status")] 
		virtual public int status{
			get {
				return _status;
			}
			set {
				_status = value;
			}
		}

	}
}
