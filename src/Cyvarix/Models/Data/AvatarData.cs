/*
 * Master record of one avatar, read key by key from JSON: name and explanation texts, colours, an
 * image number, body traits, and three sets of the six stats shot, pass, dribble, defense, mental
 * and stamina. The three sets are the original values, the max upper values and the min upper
 * values. Every property is a virtual wrapper over its own private field, so the class holds data
 * only and computes nothing.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AvatarData : AbstractEntity, AvatarDataEntity
	{
		/// <summary>
		/// id identifies the avatar; a missing key leaves zero.
		/// </summary>
		private int _id;
		private string _name;
		/// <summary>
		/// The short and the full explanation come from separate keys and are stored apart.
		/// </summary>
		private string _shortExplanation;
		private string _explanation;
		/// <summary>
		/// The level growth type and growthType, the last field, are separate keys and separate
		/// ints; changing one never changes the other.
		/// </summary>
		private int _avatarLevelGrowthType;
		/// <summary>
		/// color and themeColor stay strings as read; this class parses no colour out of them.
		/// </summary>
		private string _color;
		private string _themeColor;
		private int _imageNumber;
		/// <summary>
		/// type, gender, complexion, figure and handedness are plain ints rather than enums, so any
		/// number in the reply is kept as it is.
		/// </summary>
		private int _type;
		private int _gender;
		private int _complexion;
		private int _figure;
		private int _handedness;
		/// <summary>
		/// Original stats: six ints in the order shot, pass, dribble, defense, mental, stamina, the
		/// same order that both upper sets below follow.
		/// </summary>
		private int _originalShot;
		private int _originalPass;
		private int _originalDribble;
		private int _originalDefense;
		private int _originalMental;
		private int _originalStamina;
		/// <summary>
		/// Max upper stats, one per stat; the class stores them as read and checks no bound against
		/// the original or the min values.
		/// </summary>
		private int _maxUpperShot;
		private int _maxUpperPass;
		private int _maxUpperDribble;
		private int _maxUpperDefense;
		private int _maxUpperMental;
		private int _maxUpperStamina;
		/// <summary>
		/// Min upper stats; nothing here keeps each min at or below its max, so any pair the reply
		/// sends is kept.
		/// </summary>
		private int _minUpperShot;
		private int _minUpperPass;
		private int _minUpperDribble;
		private int _minUpperDefense;
		private int _minUpperMental;
		private int _minUpperStamina;
		/// <summary>
		/// growthType maps to growth_type, a key distinct from avatar_level_growth_type above.
		/// </summary>
		private int _growthType;

		/// <summary>
		/// Json.NET matches replies by the JsonProperty key strings, so renaming a property keeps
		/// reading intact while changing a key string does not.
		/// </summary>
		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[JsonProperty("short_explanation")]
		public virtual string shortExplanation
		{
			get { return _shortExplanation; }
			set { _shortExplanation = value; }
		}

		[JsonProperty("explanation")]
		public virtual string explanation
		{
			get { return _explanation; }
			set { _explanation = value; }
		}

		[JsonProperty("avatar_level_growth_type")]
		public virtual int avatarLevelGrowthType
		{
			get { return _avatarLevelGrowthType; }
			set { _avatarLevelGrowthType = value; }
		}

		[JsonProperty("color")]
		public virtual string color
		{
			get { return _color; }
			set { _color = value; }
		}

		[JsonProperty("theme_color")]
		public virtual string themeColor
		{
			get { return _themeColor; }
			set { _themeColor = value; }
		}

		[JsonProperty("image_number")]
		public virtual int imageNumber
		{
			get { return _imageNumber; }
			set { _imageNumber = value; }
		}

		[JsonProperty("type")]
		public virtual int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[JsonProperty("gender")]
		public virtual int gender
		{
			get { return _gender; }
			set { _gender = value; }
		}

		[JsonProperty("complexion")]
		public virtual int complexion
		{
			get { return _complexion; }
			set { _complexion = value; }
		}

		[JsonProperty("figure")]
		public virtual int figure
		{
			get { return _figure; }
			set { _figure = value; }
		}

		[JsonProperty("handedness")]
		public virtual int handedness
		{
			get { return _handedness; }
			set { _handedness = value; }
		}

		[JsonProperty("original_shot")]
		public virtual int originalShot
		{
			get { return _originalShot; }
			set { _originalShot = value; }
		}

		[JsonProperty("original_pass")]
		public virtual int originalPass
		{
			get { return _originalPass; }
			set { _originalPass = value; }
		}

		[JsonProperty("original_dribble")]
		public virtual int originalDribble
		{
			get { return _originalDribble; }
			set { _originalDribble = value; }
		}

		[JsonProperty("original_defense")]
		public virtual int originalDefense
		{
			get { return _originalDefense; }
			set { _originalDefense = value; }
		}

		[JsonProperty("original_mental")]
		public virtual int originalMental
		{
			get { return _originalMental; }
			set { _originalMental = value; }
		}

		[JsonProperty("original_stamina")]
		public virtual int originalStamina
		{
			get { return _originalStamina; }
			set { _originalStamina = value; }
		}

		/// <summary>
		/// max_upper_shot through max_upper_stamina follow the same snake_case pattern; a missing
		/// key leaves that stat zero.
		/// </summary>
		[JsonProperty("max_upper_shot")]
		public virtual int maxUpperShot
		{
			get { return _maxUpperShot; }
			set { _maxUpperShot = value; }
		}

		[JsonProperty("max_upper_pass")]
		public virtual int maxUpperPass
		{
			get { return _maxUpperPass; }
			set { _maxUpperPass = value; }
		}

		[JsonProperty("max_upper_dribble")]
		public virtual int maxUpperDribble
		{
			get { return _maxUpperDribble; }
			set { _maxUpperDribble = value; }
		}

		[JsonProperty("max_upper_defense")]
		public virtual int maxUpperDefense
		{
			get { return _maxUpperDefense; }
			set { _maxUpperDefense = value; }
		}

		[JsonProperty("max_upper_mental")]
		public virtual int maxUpperMental
		{
			get { return _maxUpperMental; }
			set { _maxUpperMental = value; }
		}

		[JsonProperty("max_upper_stamina")]
		public virtual int maxUpperStamina
		{
			get { return _maxUpperStamina; }
			set { _maxUpperStamina = value; }
		}

		[JsonProperty("min_upper_shot")]
		public virtual int minUpperShot
		{
			get { return _minUpperShot; }
			set { _minUpperShot = value; }
		}

		[JsonProperty("min_upper_pass")]
		public virtual int minUpperPass
		{
			get { return _minUpperPass; }
			set { _minUpperPass = value; }
		}

		[JsonProperty("min_upper_dribble")]
		public virtual int minUpperDribble
		{
			get { return _minUpperDribble; }
			set { _minUpperDribble = value; }
		}

		[JsonProperty("min_upper_defense")]
		public virtual int minUpperDefense
		{
			get { return _minUpperDefense; }
			set { _minUpperDefense = value; }
		}

		[JsonProperty("min_upper_mental")]
		public virtual int minUpperMental
		{
			get { return _minUpperMental; }
			set { _minUpperMental = value; }
		}

		[JsonProperty("min_upper_stamina")]
		public virtual int minUpperStamina
		{
			get { return _minUpperStamina; }
			set { _minUpperStamina = value; }
		}

		[JsonProperty("growth_type")]
		public virtual int growthType
		{
			get { return _growthType; }
			set { _growthType = value; }
		}
	}
}
