/*
 * An area's master record: id, sort order, open period, name, type, ability icon, level cap and
 * image number, each filled from its snake_case key. The two dates go through DateTimeConverter,
 * and every other field uses Json.NET's default reading.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AreaLargeData : AbstractEntity, AreaLargeDataEntity
	{
		/// <summary>
		/// Declares no named values, so a type read from JSON keeps only its number.
		/// </summary>
		public enum AreaType
		{
		}

		private int _id;
		private int _sortOrder;
		/// <summary>
		/// Start and end are stored as read; nothing here checks that start comes before end.
		/// </summary>
		private DateTime _startAt;
		private DateTime _endAt;
		private string _name;
		private AreaLargeData.AreaType _type;
		private Const.AbilityIconType _abilityIconType;
		/// <summary>
		/// maxLevel is a plain int and is zero when the key is missing.
		/// </summary>
		private int _maxLevel;
		private int _imageNumber;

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

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[JsonProperty("type")]
		public virtual AreaLargeData.AreaType type
		{
			get { return _type; }
			set { _type = value; }
		}

		[JsonProperty("ability_icon_type")]
		public virtual Const.AbilityIconType abilityIconType
		{
			get { return _abilityIconType; }
			set { _abilityIconType = value; }
		}

		[JsonProperty("max_level")]
		public virtual int maxLevel
		{
			get { return _maxLevel; }
			set { _maxLevel = value; }
		}

		[JsonProperty("image_number")]
		public virtual int imageNumber
		{
			get { return _imageNumber; }
			set { _imageNumber = value; }
		}
	}
}
