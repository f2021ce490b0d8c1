using Cyvarix.Models.Data;

namespace Cyvarix.Common
{
	/// <summary>
	/// Position look-ups by id.
	/// </summary>
	public static class PositionExt
	{
		/// <summary>
		/// The type of the master data's position with that id; None when there is no such position.
		/// </summary>
		public static PositionTypeExt.PositionType GetPositionTypeWithId(int positionId)
		{
			PositionData position = MasterDataManager.GetPosition(positionId);
			if (position == null)
			{
				return PositionTypeExt.PositionType.None;
			}
			return position.GetPositionType();
		}
	}
}
