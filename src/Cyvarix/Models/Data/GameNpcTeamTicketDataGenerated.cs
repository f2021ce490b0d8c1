/*
 * Ticket data for an NPC team: GameTicketData's fields plus npcTeamId. Merge copies ticketType,
 * layoutType and imageNumber from another ticket and leaves npcTeamId as it was, which is 0 on a
 * new instance.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GameNpcTeamTicketDataGenerated : GameTicketData, GameNpcTeamTicketDataEntity, GameTicketDataEntity{
		private int _npcTeamId;
		public GameNpcTeamTicketDataGenerated():base() {
		}
        	
		public virtual void Merge(GameTicketData data){
			ticketType = data.ticketType;
			layoutType = data.layoutType;
			imageNumber = data.imageNumber;
		}

		[JsonProperty("npc_team_id")] 
		virtual public int npcTeamId{
			get {
				return _npcTeamId;
			}
			set {
				_npcTeamId = value;
			}
		}

	}
}
