/*
 * The items a player wears as three int ids, uniform, socks and spike; EquippedPlayerData holds
 * full item records under the same keys instead.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EquippedGameItemData : AbstractEntity, EquippedGameItemDataEntity
	{
		private int _uniform;
		private int _socks;
		private int _spike;

		[JsonProperty("uniform")]
		public virtual int uniform
		{
			get { return _uniform; }
			set { _uniform = value; }
		}

		[JsonProperty("socks")]
		public virtual int socks
		{
			get { return _socks; }
			set { _socks = value; }
		}

		[JsonProperty("spike")]
		public virtual int spike
		{
			get { return _spike; }
			set { _spike = value; }
		}
	}
}
