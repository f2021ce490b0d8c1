/*
 * Text for one dialog: an id, a title and the content, each read from its key; title and content
 * are null when the reply omits them.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class DialogContentData : AbstractEntity, DialogContentDataEntity
	{
		private int _id;
		private string _title;
		private string _content;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("title")]
		public virtual string title
		{
			get { return _title; }
			set { _title = value; }
		}

		[JsonProperty("content")]
		public virtual string content
		{
			get { return _content; }
			set { _content = value; }
		}
	}
}
