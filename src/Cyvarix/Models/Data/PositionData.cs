/*
 * Casts the inherited positionType number to PositionTypeExt.PositionType, so 0 becomes None.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class PositionData : PositionDataGenerated
	{
		public PositionTypeExt.PositionType GetPositionType()
		{
			return (PositionTypeExt.PositionType)positionType;
		}
	}
}
