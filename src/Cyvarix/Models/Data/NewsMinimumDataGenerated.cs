/*
 * Holds the summary of one news item, its id, numeric category, title, display time, banner asset
 * bundle name and link, each mapped from its snake_case JSON key by Newtonsoft.Json through a
 * virtual property over a private field.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class NewsMinimumDataGenerated : AbstractEntity , IdentifiableEntity , NewsMinimumDataEntity
	{
		int _id;
		
		int _categoryType;
		
		string _title;
		
		DateTime _displayedAt;
		
		string _bannerAssetBundleName;
		
		string _link;
		
		[JsonProperty("id")]
		virtual public int id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		
		[JsonProperty("category_type")]
		virtual public int categoryType {
			get {
				return _categoryType;
			}
			set {
				_categoryType = value;
			}
		}
		
		[JsonProperty("title")]
		virtual public string title {
			get {
				return _title;
			}
			set {
				_title = value;
			}
		}
		
		/// <summary>
		/// displayedAt is parsed by the project's DateTimeConverter rather than the default date
		/// handling; a missing key leaves default(DateTime), which is DateTime.MinValue.
		/// </summary>
		[JsonProperty("displayed_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
		virtual public DateTime displayedAt {
			get {
				return _displayedAt;
			}
			set {
				_displayedAt = value;
			}
		}
		
		[JsonProperty("banner_asset_bundle_name")]
		virtual public string bannerAssetBundleName {
			get {
				return _bannerAssetBundleName;
			}
			set {
				_bannerAssetBundleName = value;
			}
		}
		
		[JsonProperty("link")]
		virtual public string link {
			get {
				return _link;
			}
			set {
				_link = value;
			}
		}
	}
}
