/*
 * Links an event to an item by their ids and tags the link with an EventItemType, each bound to
 * its snake_case JSON key.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventItemLargeData : AbstractEntity, EventItemLargeDataEntity
	{
		private int _id;
		private int _eventId;
		private EventItemType _eventItemType;
		private int _itemId;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("event_id")]
		public virtual int eventId
		{
			get { return _eventId; }
			set { _eventId = value; }
		}

		/// <summary>
		/// Newtonsoft maps a JSON number to the enum value with that number and a JSON string to
		/// the member with that name.
		/// </summary>
		[JsonProperty("event_item_type")]
		public virtual EventItemType eventItemType
		{
			get { return _eventItemType; }
			set { _eventItemType = value; }
		}

		[JsonProperty("item_id")]
		public virtual int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
	}
}
