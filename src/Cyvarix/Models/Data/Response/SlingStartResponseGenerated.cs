/*
 * Holds the reply to starting sling play: the physical value after playing and the time it was
 * last updated. It is exposed through WithUpdatedPhysicalEntity as well as its own interface.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class SlingStartResponseGenerated : AbstractEntity
		,SlingStartResponseEntity
		,WithUpdatedPhysicalEntity
	{
		private int _currentPhysical;
		/// <summary>
		/// 
		///      遊んだあとの体力
		/// </summary>
		[Newtonsoft.Json.JsonProperty("current_physical")]
		public virtual int currentPhysical
		{
			get
			{
				return _currentPhysical;
			}
			set
			{
				_currentPhysical = value;
			}
		}

		/// <summary>
		/// Read through DateTimeConverter rather than Newtonsoft.Json's default date parsing.
		/// </summary>
		private DateTime _physicalUpdatedAt;
		/// <summary>
		/// 
		///      体力の最終更新日時
		/// </summary>
		[Newtonsoft.Json.JsonProperty("physical_updated_at")]
		[Newtonsoft.Json.JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime physicalUpdatedAt
		{
			get
			{
				return _physicalUpdatedAt;
			}
			set
			{
				_physicalUpdatedAt = value;
			}
		}



	}
}
