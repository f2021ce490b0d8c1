/*
 * An avatar action: the sentence shown with it and the name of the animation to play, both strings
 * and null when their key is absent.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AvatarActionData : AbstractEntity, AvatarActionDataEntity
	{
		private string _sentence;
		private string _animationName;

		[JsonProperty("sentence")]
		public virtual string sentence
		{
			get { return _sentence; }
			set { _sentence = value; }
		}

		[JsonProperty("animation_name")]
		public virtual string animationName
		{
			get { return _animationName; }
			set { _animationName = value; }
		}
	}
}
