/*
 * Response for one news item, holding its full data under the news key.
 */
using System;


using Cyvarix.Domains;
using Cyvarix.Models.Data.Response;
using Cyvarix.Util.DateTime;
using Cyvarix.Util.Exceptions;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response {
	/** 
	 * Class: NewsDetailResponseGenerated /n      
	 * POジェネレート /n
	 * お知らせレスポンス /n
	 */
	 [Serializable]
public abstract class NewsDetailResponseGenerated : AbstractEntity, NewsDetailResponseEntity {

		#region implementation newsDetailResponse

		/// <summary>
		/// This is null when news is absent. The getter returns the stored object itself.
		/// </summary>
		[JsonProperty("news")]
		public virtual NewsLargeData news {
			get {
				return this._news;
			} set {
				this._news = value;
			}
		}


		/* 更新対象外、継続 */
		private NewsLargeData _news;

		#endregion
	} // NewsDetailResponseGenerated
} // Cyvarix.Models.Data.Response
