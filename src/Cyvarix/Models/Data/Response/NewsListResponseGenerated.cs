/*
 * Response for the news list, holding the news summaries under news_list.
 */
using System;

using System.Collections.Generic;

using Cyvarix.Domains;
using Cyvarix.Models.Data.Response;
using Cyvarix.Util.DateTime;
using Cyvarix.Util.Exceptions;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response {
	/** 
	 * Class: NewsListResponseGenerated /n      
	 * POジェネレート /n
	 * お知らせ一覧レスポンス /n
	 */
	 [Serializable]
public abstract class NewsListResponseGenerated : AbstractEntity, NewsListResponseEntity {

		#region implementation newsListResponse

		/// <summary>
		/// This is null rather than empty when news_list is missing, and an empty list for an empty
		/// array.
		/// </summary>
		[JsonProperty("news_list")]
		public virtual List<NewsMinimumData> newsList {
			get {
				return this._newsList;
			} set {
				this._newsList = value;
			}
		}


		/* 更新対象外、継続 */
		private List<NewsMinimumData> _newsList;

		#endregion
	} // NewsListResponseGenerated
} // Cyvarix.Models.Data.Response
