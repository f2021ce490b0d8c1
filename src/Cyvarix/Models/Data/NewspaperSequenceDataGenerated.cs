/*
 * Pairs an id with an asset bundle name, both read from JSON; assetBundleName stays null if its
 * key is absent.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class NewspaperSequenceDataGenerated : AbstractEntity , IdentifiableEntity , NewspaperSequenceDataEntity
	{
		int _id;
		
		string _assetBundleName;
		
		[JsonProperty("id")]
		virtual public int id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		
		[JsonProperty("asset_bundle_name")]
		virtual public string assetBundleName {
			get {
				return _assetBundleName;
			}
			set {
				_assetBundleName = value;
			}
		}
	}
}
