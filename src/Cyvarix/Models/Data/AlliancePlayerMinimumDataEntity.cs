namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The smallest alliance member record; its fields come from the player entities it is joined with.
	/// </summary>
	public interface AlliancePlayerMinimumDataEntity
	{
	}
}
