/*
 * Holds one play style's description, its id, name, explanation text, action text, a position id
 * and an image number, each read from JSON under its snake_case key through a virtual property
 * over a private field.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class PlayStyleDataGenerated : AbstractEntity , IdentifiableEntity , PlayStyleDataEntity
	{
		int _id;
		
		string _name;
		
		string _explanation;
		
		string _action;
		
		int _positionId;
		
		int _imageNumber;
		
		[JsonProperty("id")]
		virtual public int id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		
		[JsonProperty("name")]
		virtual public string name {
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}
		
		[JsonProperty("explanation")]
		virtual public string explanation {
			get {
				return _explanation;
			}
			set {
				_explanation = value;
			}
		}
		
		[JsonProperty("action")]
		virtual public string action {
			get {
				return _action;
			}
			set {
				_action = value;
			}
		}
		
		/// <summary>
		/// positionId and imageNumber default to 0 when their keys are absent; this class does not
		/// check either against any table.
		/// </summary>
		[JsonProperty("position_id")]
		virtual public int positionId {
			get {
				return _positionId;
			}
			set {
				_positionId = value;
			}
		}
		
		[JsonProperty("image_number")]
		virtual public int imageNumber {
			get {
				return _imageNumber;
			}
			set {
				_imageNumber = value;
			}
		}
	}
}
