using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class StampLargeData : StampLargeDataGenerated
	{
		public enum StampType
		{
			Normal,
			AvatarIcon,
		}

		/// <summary>
		/// The type as a StampType.
		/// </summary>
		public StampType stampType
		{
			get { return (StampType)type; }
		}
	}
}
