/*
 * Holds the team league summary: the number of blocks and the number of teams in the league. Both
 * are plain ints that read as 0 when their keys are missing.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamLeagueInfoResponseGenerated : AbstractEntity
		,TeamLeagueInfoResponseEntity
	{
		private int _blockNum;
		/// <summary>
		/// 
		///      開催ブロック数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("block_num")]
		public virtual int blockNum
		{
			get
			{
				return _blockNum;
			}
			set
			{
				_blockNum = value;
			}
		}

		private int _teamNum;
		/// <summary>
		/// 
		///      リーグ参加チーム数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("team_num")]
		public virtual int teamNum
		{
			get
			{
				return _teamNum;
			}
			set
			{
				_teamNum = value;
			}
		}



	}
}
