/*
 * Abstract holder for one result newspaper entry, carrying only newspaperSequenceId, read from the
 * key newspaper_sequence_id; a missing key leaves 0.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GameResultNewspaperDataGenerated : AbstractEntity, GameResultNewspaperDataEntity{
		private int _newspaperSequenceId;
		public GameResultNewspaperDataGenerated(){
		}
        	

		[JsonProperty("newspaper_sequence_id")] 
		virtual public int newspaperSequenceId{
			get {
				return _newspaperSequenceId;
			}
			set {
				_newspaperSequenceId = value;
			}
		}

	}
}
