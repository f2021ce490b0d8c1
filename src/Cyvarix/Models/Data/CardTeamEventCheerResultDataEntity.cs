namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Result wrapper for a team event cheer applied by a card.
	/// </summary>
	public interface CardTeamEventCheerResultDataEntity
	{
        
		/// <summary>
		/// チーム応援
		/// </summary>
		/// <value>The team event cheer.</value>
		CheerData teamEventCheer { get; set; }
	}
}
