/*
 * Carries a numeric status and a list of news ids read from JSON; newsIds stays null when its key
 * is absent, so check it before iterating.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class NewsInfoDataGenerated : AbstractEntity , NewsInfoDataEntity
	{
		int _status;
		
		List<int> _newsIds;
		
		[JsonProperty("status")]
		virtual public int status {
			get {
				return _status;
			}
			set {
				_status = value;
			}
		}
		
		[JsonProperty("news_ids")]
		virtual public List<int> newsIds {
			get {
				return _newsIds;
			}
			set {
				_newsIds = value;
			}
		}
	}
}
