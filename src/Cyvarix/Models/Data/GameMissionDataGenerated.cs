/*
 * Holds one game mission's definition as mapped from JSON: id, sort order, name, explanation text,
 * an optional image number, and mission type and condition codes. All properties are virtual
 * pass-throughs to private fields with no validation. The class is abstract, so instances come
 * from subclasses.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GameMissionDataGenerated : AbstractEntity, GameMissionDataEntity, IdentifiableEntity, SortableEntity{
		private int _id;
		/// <summary>
		/// sortOrder is the value that SortableEntity exposes; nothing here enforces unique values
		/// across missions.
		/// </summary>
		private int _sortOrder;
		private string _name;
		private string _explanation;
		/// <summary>
		/// imageNumber is int?, so a missing key or JSON null keeps null. The item data's
		/// imageNumber is a plain int and reads as 0 instead.
		/// </summary>
		private int? _imageNumber;
		/// <summary>
		/// missionType and missionCondition are raw int codes; a missing key gives 0.
		/// </summary>
		private int _missionType;
		private int _missionCondition;
		public GameMissionDataGenerated(){
		}
        	

		[JsonProperty("id")] 
		virtual public int id{
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}

		[JsonProperty("sort_order")] 
		virtual public int sortOrder{
			get {
				return _sortOrder;
			}
			set {
				_sortOrder = value;
			}
		}

		[JsonProperty("name")] 
		virtual public string name{
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}

		[JsonProperty("explanation")] 
		virtual public string explanation{
			get {
				return _explanation;
			}
			set {
				_explanation = value;
			}
		}

		[JsonProperty("image_number")] 
		virtual public int? imageNumber{
			get {
				return _imageNumber;
			}
			set {
				_imageNumber = value;
			}
		}

		[JsonProperty("mission_type")] 
		virtual public int missionType{
			get {
				return _missionType;
			}
			set {
				_missionType = value;
			}
		}

		[JsonProperty("mission_condition")] 
		virtual public int missionCondition{
			get {
				return _missionCondition;
			}
			set {
				_missionCondition = value;
			}
		}

	}
}
