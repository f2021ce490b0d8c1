/*
 * Holds one push notification switch as a category number and an isEnable value, both int, bound
 * to "category" and "is_enable" and stored in private fields behind virtual properties.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using UnityEngine;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class UserPushNotificationSwitchData : AbstractEntity, UserPushNotificationSwitchDataEntity
	{
		private int _category;
		private int _isEnable;

		[JsonProperty("category")]
		public virtual int category
		{
			get { return _category; }
			set { _category = value; }
		}

		[JsonProperty("is_enable")]
		public virtual int isEnable
		{
			get { return _isEnable; }
			set { _isEnable = value; }
		}
	}
}
