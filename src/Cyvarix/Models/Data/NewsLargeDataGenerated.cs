/*
 * Adds body text to NewsMinimumData, and Merge refreshes the six summary fields from another
 * NewsMinimumData.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public class NewsLargeDataGenerated : NewsMinimumData, IdentifiableEntity, NewsLargeDataEntity, NewsMinimumDataEntity
	{
		string _body;
		
		[JsonProperty("body")]
		virtual public string body {
			get {
				return _body;
			}
			set {
				_body = value;
			}
		}
		
		/// <summary>
		/// body is not copied, so merging a summary into a full item keeps its existing text.
		/// </summary>
		public virtual void Merge(NewsMinimumData data)
		{
			this.id = data.id;
			this.categoryType = data.categoryType;
			this.title = data.title;
			this.displayedAt = data.displayedAt;
			this.bannerAssetBundleName = data.bannerAssetBundleName;
			this.link = data.link;
		}
	}
}
