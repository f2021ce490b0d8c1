/*
 * Holds the reply carrying the local push notification schedule as a list, which is null rather
 * than empty when local_push_schedules is absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class SwitchResponseGenerated : AbstractEntity
		,SwitchResponseEntity
	{
		private List<LocalPushScheduleLargeData> _localPushSchedules;
		/// <summary>
		/// 
		///      プッシュ通知予定情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("local_push_schedules")]
		public virtual List<LocalPushScheduleLargeData> localPushSchedules
		{
			get
			{
				return _localPushSchedules;
			}
			set
			{
				_localPushSchedules = value;
			}
		}



	}
}
