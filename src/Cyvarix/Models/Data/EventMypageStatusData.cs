/*
 * Holds an event's id and the names of the asset bundles for its icon and its button, read from
 * snake_case JSON keys.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventMypageStatusData : AbstractEntity, EventMypageStatusDataEntity
	{
		private int _id;
		private string _iconAssetBundleName;
		private string _buttonAssetBundleName;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("icon_asset_bundle_name")]
		public virtual string iconAssetBundleName
		{
			get { return _iconAssetBundleName; }
			set { _iconAssetBundleName = value; }
		}

		[JsonProperty("button_asset_bundle_name")]
		public virtual string buttonAssetBundleName
		{
			get { return _buttonAssetBundleName; }
			set { _buttonAssetBundleName = value; }
		}
	}
}
