/*
 * Master record of one avatar part: id, sort order, name, part type, a common flag, a texture code
 * and two colour lists. isCommon is read through BoolConverter, and all other fields use
 * Json.NET's default reading.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AvatarPartData : AbstractEntity, AvatarPartDataEntity
	{
		private int _id;
		private int _sortOrder;
		private string _name;
		/// <summary>
		/// partType is a plain int, not an enum.
		/// </summary>
		private int _partType;
		/// <summary>
		/// Read through the BoolConverter set on its property; false when the key is absent.
		/// </summary>
		private bool _isCommon;
		private int _textureCode;
		/// <summary>
		/// The colours stay strings, and randomColorIndexes are ints stored as read, not checked
		/// here against the count of availableColors.
		/// </summary>
		private List<string> _availableColors;
		private List<int> _randomColorIndexes;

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

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[JsonProperty("part_type")]
		public virtual int partType
		{
			get { return _partType; }
			set { _partType = value; }
		}

		[JsonProperty("is_common")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool isCommon
		{
			get { return _isCommon; }
			set { _isCommon = value; }
		}

		[JsonProperty("texture_code")]
		public virtual int textureCode
		{
			get { return _textureCode; }
			set { _textureCode = value; }
		}

		[JsonProperty("available_colors")]
		public virtual List<string> availableColors
		{
			get { return _availableColors; }
			set { _availableColors = value; }
		}

		[JsonProperty("random_color_indexes")]
		public virtual List<int> randomColorIndexes
		{
			get { return _randomColorIndexes; }
			set { _randomColorIndexes = value; }
		}
	}
}
