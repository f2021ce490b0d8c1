/*
 * Holds one set of per-match play statistics as fourteen integer counters, filled by
 * Newtonsoft.Json from snake_case keys such as shot_count. Each counter is a private field behind
 * a virtual property whose getter and setter only read and write that field, so a subclass can
 * override any single counter. The class is abstract, so an instance always comes through a
 * derived type. No counter is checked or bounded here, so negative or inconsistent values, such as
 * more successful shots than shots, are stored as given.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class MatchFactsDataGenerated : AbstractEntity , MatchFactsDataEntity
	{
		/// <summary>
		/// Every counter starts at 0, and a key missing from the JSON leaves it at 0, so a stored
		/// zero cannot be told apart from an absent value.
		/// </summary>
		int _shotCount;
		
		int _shotOnGoalCount;
		
		int _shotSuccessCount;
		
		int _passCount;
		
		int _passSuccessCount;
		
		int _assistCount;
		
		int _tackleCount;
		
		int _interceptCount;
		
		int _saveCount;
		
		int _foulCount;
		
		int _yellowCardNum;
		
		int _redCardNum;
		
		int _cornerKickCount;
		
		int _freeKickCount;
		
		/// <summary>
		/// The deserializer matches the JsonProperty string, not the C# name, so renaming the
		/// property keeps payloads reading the same, while changing the string stops the value from
		/// being read.
		/// </summary>
		[JsonProperty("shot_count")]
		virtual public int shotCount {
			get {
				return _shotCount;
			}
			set {
				_shotCount = value;
			}
		}
		
		[JsonProperty("shot_on_goal_count")]
		virtual public int shotOnGoalCount {
			get {
				return _shotOnGoalCount;
			}
			set {
				_shotOnGoalCount = value;
			}
		}
		
		[JsonProperty("shot_success_count")]
		virtual public int shotSuccessCount {
			get {
				return _shotSuccessCount;
			}
			set {
				_shotSuccessCount = value;
			}
		}
		
		[JsonProperty("pass_count")]
		virtual public int passCount {
			get {
				return _passCount;
			}
			set {
				_passCount = value;
			}
		}
		
		[JsonProperty("pass_success_count")]
		virtual public int passSuccessCount {
			get {
				return _passSuccessCount;
			}
			set {
				_passSuccessCount = value;
			}
		}
		
		[JsonProperty("assist_count")]
		virtual public int assistCount {
			get {
				return _assistCount;
			}
			set {
				_assistCount = value;
			}
		}
		
		[JsonProperty("tackle_count")]
		virtual public int tackleCount {
			get {
				return _tackleCount;
			}
			set {
				_tackleCount = value;
			}
		}
		
		[JsonProperty("intercept_count")]
		virtual public int interceptCount {
			get {
				return _interceptCount;
			}
			set {
				_interceptCount = value;
			}
		}
		
		[JsonProperty("save_count")]
		virtual public int saveCount {
			get {
				return _saveCount;
			}
			set {
				_saveCount = value;
			}
		}
		
		[JsonProperty("foul_count")]
		virtual public int foulCount {
			get {
				return _foulCount;
			}
			set {
				_foulCount = value;
			}
		}
		
		[JsonProperty("yellow_card_num")]
		virtual public int yellowCardNum {
			get {
				return _yellowCardNum;
			}
			set {
				_yellowCardNum = value;
			}
		}
		
		[JsonProperty("red_card_num")]
		virtual public int redCardNum {
			get {
				return _redCardNum;
			}
			set {
				_redCardNum = value;
			}
		}
		
		[JsonProperty("corner_kick_count")]
		virtual public int cornerKickCount {
			get {
				return _cornerKickCount;
			}
			set {
				_cornerKickCount = value;
			}
		}
		
		[JsonProperty("free_kick_count")]
		virtual public int freeKickCount {
			get {
				return _freeKickCount;
			}
			set {
				_freeKickCount = value;
			}
		}
	}
}
