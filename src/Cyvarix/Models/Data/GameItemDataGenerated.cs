/*
 * Extends ItemBase with a game item's six ability values, grade, image number and its skill and
 * extension settings, each mapped to a snake_case JSON key. Merge fills only the inherited
 * ItemBase properties from another ItemBase and leaves every field declared here unchanged. A
 * caller that needs both sets of values must merge and then set or deserialize the rest. The skill
 * values and one extension value are nullable, so they can tell an absent value apart from 0.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GameItemDataGenerated : ItemBase, AbilityEntity, GameItemDataEntity, IdentifiableEntity, ItemBaseEntity{
		/// <summary>
		/// The six ability values are plain ints with no range check; a missing JSON key leaves 0.
		/// </summary>
		private int _shot;
		private int _pass;
		private int _dribble;
		private int _defense;
		private int _mental;
		private int _stamina;
		private int _grade;
		private int _imageNumber;
		private int _maxExtensionSlot;
		/// <summary>
		/// Skill ids and max levels are int?, so JSON null or a missing key keeps null rather than
		/// 0; check HasValue before use.
		/// </summary>
		private int? _activeSkillId;
		private int? _activeSkillMaxLevel;
		private int? _normalSkillId;
		private int? _normalSkillMaxLevel;
		/// <summary>
		/// Of the extension values only extensionSaleCoin is nullable; extensionPercent and the
		/// convert and attach costs read as 0 when their keys are absent.
		/// </summary>
		private int _extensionPercent;
		private int? _extensionSaleCoin;
		private int _extensionConvertCoin;
		private int _extensionConvertChip;
		private int _extensionAttachCoin;
		public GameItemDataGenerated():base() {
		}
        	
		/// <summary>
		/// Assigns the seven ItemBase properties from data one by one, with no deep copy. A null
		/// data throws NullReferenceException on the first read, before anything is assigned.
		/// Ability, skill and extension fields are not touched: merging into an item with shot 5
		/// keeps shot 5.
		/// </summary>
		public virtual void Merge(ItemBase data){
			id = data.id;
			name = data.name;
			type = data.type;
			shortExplanation = data.shortExplanation;
			explanation = data.explanation;
			expiredAt = data.expiredAt;
			saleCoin = data.saleCoin;
		}

		[JsonProperty("shot")] 
		virtual public int shot{
			get {
				return _shot;
			}
			set {
				_shot = value;
			}
		}

		[JsonProperty("pass")] 
		virtual public int pass{
			get {
				return _pass;
			}
			set {
				_pass = value;
			}
		}

		[JsonProperty("dribble")] 
		virtual public int dribble{
			get {
				return _dribble;
			}
			set {
				_dribble = value;
			}
		}

		[JsonProperty("defense")] 
		virtual public int defense{
			get {
				return _defense;
			}
			set {
				_defense = value;
			}
		}

		[JsonProperty("mental")] 
		virtual public int mental{
			get {
				return _mental;
			}
			set {
				_mental = value;
			}
		}

		[JsonProperty("stamina")] 
		virtual public int stamina{
			get {
				return _stamina;
			}
			set {
				_stamina = value;
			}
		}

		[JsonProperty("grade")] 
		virtual public int grade{
			get {
				return _grade;
			}
			set {
				_grade = value;
			}
		}

		[JsonProperty("image_number")] 
		virtual public int imageNumber{
			get {
				return _imageNumber;
			}
			set {
				_imageNumber = value;
			}
		}

		[JsonProperty("max_extension_slot")] 
		virtual public int maxExtensionSlot{
			get {
				return _maxExtensionSlot;
			}
			set {
				_maxExtensionSlot = value;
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

		[JsonProperty("active_skill_max_level")] 
		virtual public int? activeSkillMaxLevel{
			get {
				return _activeSkillMaxLevel;
			}
			set {
				_activeSkillMaxLevel = value;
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

		[JsonProperty("normal_skill_max_level")] 
		virtual public int? normalSkillMaxLevel{
			get {
				return _normalSkillMaxLevel;
			}
			set {
				_normalSkillMaxLevel = value;
			}
		}

		[JsonProperty("extension_percent")] 
		virtual public int extensionPercent{
			get {
				return _extensionPercent;
			}
			set {
				_extensionPercent = value;
			}
		}

		[JsonProperty("extension_sale_coin")] 
		virtual public int? extensionSaleCoin{
			get {
				return _extensionSaleCoin;
			}
			set {
				_extensionSaleCoin = value;
			}
		}

		[JsonProperty("extension_convert_coin")] 
		virtual public int extensionConvertCoin{
			get {
				return _extensionConvertCoin;
			}
			set {
				_extensionConvertCoin = value;
			}
		}

		[JsonProperty("extension_convert_chip")] 
		virtual public int extensionConvertChip{
			get {
				return _extensionConvertChip;
			}
			set {
				_extensionConvertChip = value;
			}
		}

		[JsonProperty("extension_attach_coin")] 
		virtual public int extensionAttachCoin{
			get {
				return _extensionAttachCoin;
			}
			set {
				_extensionAttachCoin = value;
			}
		}

	}
}
