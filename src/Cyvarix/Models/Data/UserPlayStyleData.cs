/*
 * Holds a user's play style as userId and playStyleId, bound to the JSON keys "user_id" and
 * "play_style_id" and stored in private fields behind virtual properties.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using UnityEngine;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class UserPlayStyleData : AbstractEntity, UserPlayStyleDataEntity
	{
		private long _userId;
		private int _playStyleId;

		[JsonProperty("user_id")]
		public virtual long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		[JsonProperty("play_style_id")]
		public virtual int playStyleId
		{
			get { return _playStyleId; }
			set { _playStyleId = value; }
		}
	}
}
