/*
 * One part an avatar wears: the part's id and the colour index chosen for it, both ints and zero
 * when absent.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EquippedAvatarPartData : AbstractEntity, EquippedAvatarPartDataEntity
	{
		private int _avatarPartId;
		private int _colorIndex;

		[JsonProperty("avatar_part_id")]
		public virtual int avatarPartId
		{
			get { return _avatarPartId; }
			set { _avatarPartId = value; }
		}

		[JsonProperty("color_index")]
		public virtual int colorIndex
		{
			get { return _colorIndex; }
			set { _colorIndex = value; }
		}
	}
}
