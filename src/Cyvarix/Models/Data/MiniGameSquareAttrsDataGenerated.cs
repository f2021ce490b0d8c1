/*
 * Extends SquareAttrsBase with a mini-game type and a list of incentive entries, both read from
 * JSON by Newtonsoft.Json, and adds Merge to take the base reverseSquare value from another
 * instance.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public class MiniGameSquareAttrsDataGenerated : SquareAttrsBase, MiniGameSquareAttrsDataEntity, SquareAttrsBaseEntity
	{
		Const.PracticeMiniGameType _practiceMiniGameType;
		
		List<PracticeMiniGameIncentiveData> _practiceMiniGameIncentives;
		
		[JsonProperty("practice_mini_game_type")]
		virtual public Const.PracticeMiniGameType practiceMiniGameType {
			get {
				return _practiceMiniGameType;
			}
			set {
				_practiceMiniGameType = value;
			}
		}
		
		[JsonProperty("practice_mini_game_incentives")]
		virtual public List<PracticeMiniGameIncentiveData> practiceMiniGameIncentives {
			get {
				return _practiceMiniGameIncentives;
			}
			set {
				_practiceMiniGameIncentives = value;
			}
		}
		
		/// <summary>
		/// Copies only reverseSquare; the mini-game type and incentive list keep their values, and
		/// a null argument throws NullReferenceException.
		/// </summary>
		public virtual void Merge(SquareAttrsBase data)
		{
			this.reverseSquare = data.reverseSquare;
		}
	}
}
