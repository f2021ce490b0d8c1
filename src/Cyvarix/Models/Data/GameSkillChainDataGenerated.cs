/*
 * Describes one skill chain: its sort order, optional normal and active skill ids, and the ids of
 * the players in the chain.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GameSkillChainDataGenerated : AbstractEntity, GameSkillChainDataEntity, SortableEntity{
		private int _sortOrder;
		/// <summary>
		/// Both skill ids are int?, so a chain may carry one, both or neither, and each stays null
		/// when absent.
		/// </summary>
		private int? _normalSkillId;
		private int? _activeSkillId;
		/// <summary>
		/// The player ids are longs, matching the long ids of the player data. The list is stored
		/// as given and stays null when its key is absent.
		/// </summary>
		private List<long> _playerIds;
		public GameSkillChainDataGenerated(){
		}
        	

		[JsonProperty("sort_order")] 
		virtual public int sortOrder{
			get {
				return _sortOrder;
			}
			set {
				_sortOrder = value;
			}
		}

		[JsonProperty("normal_skill_id")] 
		virtual public int? normalSkillId{
			get {
				return _normalSkillId;
			}
			set {
				_normalSkillId = value;
			}
		}

		[JsonProperty("active_skill_id")] 
		virtual public int? activeSkillId{
			get {
				return _activeSkillId;
			}
			set {
				_activeSkillId = value;
			}
		}

		[JsonProperty("player_ids")] 
		virtual public List<long> playerIds{
			get {
				return _playerIds;
			}
			set {
				_playerIds = value;
			}
		}

	}
}
