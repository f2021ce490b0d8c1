/*
 * One asset bundle entry: its name, version, size and need phase, read from like-named keys; the
 * class itself compares and loads nothing.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AssetbundleData : AbstractEntity, AssetbundleDataEntity
	{
		private string _name;
		/// <summary>
		/// version is a plain int; a missing key leaves zero.
		/// </summary>
		private int _version;
		private int _size;
		private int _needPhase;

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[JsonProperty("version")]
		public virtual int version
		{
			get { return _version; }
			set { _version = value; }
		}

		[JsonProperty("size")]
		public virtual int size
		{
			get { return _size; }
			set { _size = value; }
		}

		[JsonProperty("need_phase")]
		public virtual int needPhase
		{
			get { return _needPhase; }
			set { _needPhase = value; }
		}
	}
}
