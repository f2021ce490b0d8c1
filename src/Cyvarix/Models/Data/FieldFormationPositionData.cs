using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A place of a formation on the field: field_y is the line it stands on, field_x its place on
	/// that line.
	/// </summary>
	[Serializable]
	public class FieldFormationPositionData : FieldFormationPositionDataGenerated
	{
		/// <summary>
		/// True when the place's position is a field position (not the bench).
		/// </summary>
		public bool IsFieldPosition()
		{
			PositionData position = MasterDataManager.GetPosition(positionId);
			return position != null && PositionTypeExt.IsFieldPositionType(position.GetPositionType());
		}

		public int GetFieldLineIndex()
		{
			return fieldY;
		}

		public int GetFieldLinePosition()
		{
			return fieldX;
		}
	}
}
