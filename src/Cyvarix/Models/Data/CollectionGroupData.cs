/*
 * Holds one collection group as read from the server's JSON by Newtonsoft: its id, sort order,
 * open window, title, type and item ids. IsOpen compares the window with DateTimeUtil.Now. An
 * unset bound stays DateTime.MinValue, either as the field default or because DateTimeConverter
 * turns a JSON null into it, and that side is treated as unbounded.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Collection group, which is sortable, bound to a term and lists its item ids.
	/// </summary>
	[Serializable]
	public class CollectionGroupData : AbstractEntity, CollectionGroupDataEntity
	{
		private int _id;
		private int _sortOrder;
		/// <summary>
		/// DateTime.MinValue here means no start bound.
		/// </summary>
		private DateTime _startAt;
		/// <summary>
		/// DateTime.MinValue here means no end bound.
		/// </summary>
		private DateTime _endAt;
		private string _title;
		private int _type;
		/// <summary>
		/// Stays null when the reply has no item_ids.
		/// </summary>
		private List<int> _itemIds;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("sort_order")]
		public virtual int sortOrder
		{
			get { return _sortOrder; }
			set { _sortOrder = value; }
		}

		[JsonProperty("start_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime startAt
		{
			get { return _startAt; }
			set { _startAt = value; }
		}

		[JsonProperty("end_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime endAt
		{
			get { return _endAt; }
			set { _endAt = value; }
		}

		[JsonProperty("title")]
		public virtual string title
		{
			get { return _title; }
			set { _title = value; }
		}

		[JsonProperty("type")]
		public virtual int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[JsonProperty("item_ids")]
		public virtual List<int> itemIds
		{
			get { return _itemIds; }
			set { _itemIds = value; }
		}

		/// <summary>
		/// Open when now falls inside [startAt, endAt]; an unset time leaves that side unbounded.
		/// </summary>
		public bool IsOpen()
		{
			DateTime now = Beltelio.Util.DateTimeUtil.Now;
			// Both ends are inclusive. Example: with startAt 10:00 and endAt unset, now 09:00
			// gives false and now 11:00 gives true.
			return (startAt == DateTime.MinValue || startAt <= now) && (endAt == DateTime.MinValue || now <= endAt);
		}
	}
}
