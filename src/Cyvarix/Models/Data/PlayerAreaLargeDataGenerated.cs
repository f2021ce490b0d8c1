/*
 * Holds a player's state in one area: a record id, areaId, a list of pair-training players, a
 * start and end time window and a string playerId, all read from JSON. IsOpen tests that window
 * against the current time from DateTimeUtil.Now.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class PlayerAreaLargeDataGenerated : AbstractEntity , AreaStatusDataEntity, IdentifiableEntity, PlayerAreaLargeDataEntity, TermEntity
	{
		int _id;
		
		int _areaId;
		
		List<PairTrainingPlayerData> _pairTrainingPlayers;
		
		DateTime _startAt;
		
		DateTime _endAt;
		
		string _playerId;
		
		[JsonProperty("id")]
		virtual public int id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		
		[JsonProperty("start_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
		virtual public DateTime startAt {
			get {
				return _startAt;
			}
			set {
				_startAt = value;
			}
		}
		
		[JsonProperty("end_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
		virtual public DateTime endAt {
			get {
				return _endAt;
			}
			set {
				_endAt = value;
			}
		}
		
		[JsonProperty("area_id")]
		virtual public int areaId {
			get {
				return _areaId;
			}
			set {
				_areaId = value;
			}
		}
		
		[JsonProperty("pair_training_players")]
		virtual public List<PairTrainingPlayerData> pairTrainingPlayers {
			get {
				return _pairTrainingPlayers;
			}
			set {
				_pairTrainingPlayers = value;
			}
		}
		
		[JsonProperty("player_id")]
		virtual public string playerId {
			get {
				return _playerId;
			}
			set {
				_playerId = value;
			}
		}

		/// <summary>
		/// A bound equal to DateTime.MinValue counts as unset and leaves that side open; set bounds
		/// are inclusive. Example: startAt MinValue and endAt 18:00 gives true at 17:59 and at
		/// 18:00, false at 18:01.
		/// </summary>
		public bool IsOpen()
		{
			DateTime now = Beltelio.Util.DateTimeUtil.Now;
			return (startAt == System.DateTime.MinValue || startAt <= now) && (endAt == System.DateTime.MinValue || now <= endAt);
		}
	}
}
