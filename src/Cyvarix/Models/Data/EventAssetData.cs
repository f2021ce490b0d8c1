/*
 * Holds an event asset row (id, theme number, name and asset bundle name), each read from JSON by
 * its snake_case key.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventAssetData : AbstractEntity, EventAssetDataEntity
	{
		private int _id;
		private int _assetTheme;
		private string _name;
		private string _assetBundleName;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Not nullable, unlike EventData.assetTheme, so a reply that omits asset_theme leaves this
		/// at 0.
		/// </summary>
		[JsonProperty("asset_theme")]
		public virtual int assetTheme
		{
			get { return _assetTheme; }
			set { _assetTheme = value; }
		}

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[JsonProperty("asset_bundle_name")]
		public virtual string assetBundleName
		{
			get { return _assetBundleName; }
			set { _assetBundleName = value; }
		}
	}
}
