namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The kinds of positions and what can be told from one. The server sends a position type as its
	/// number: None and NonPosition (the bench) are named, every other number is a field position.
	/// </summary>
	public static class PositionTypeExt
	{
		public enum PositionType
		{
			None,
			NonPosition,
		}

		/// <summary>
		/// True for a position on the field, false for none and for the bench.
		/// </summary>
		public static bool IsFieldPositionType(PositionType positionType)
		{
			return positionType != PositionType.None && positionType != PositionType.NonPosition;
		}

		/// <summary>
		/// The type's short name, as icons are named after it.
		/// </summary>
		public static string GetShortName(this PositionType positionType)
		{
			return positionType.ToString();
		}
	}
}
