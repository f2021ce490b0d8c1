/*
 * Holds an id and a name read from JSON, each behind a virtual property that only reads and writes
 * its field.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class NpcDataGenerated : AbstractEntity , IdentifiableEntity , NpcDataEntity
	{
		int _id;
		
		string _name;
		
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
	}
}
