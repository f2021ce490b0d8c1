namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Result wrapper for an event cheer applied by a card.
	/// </summary>
	public interface CardEventCheerResultDataEntity
	{
        
		/// <summary>
		/// 応援
		/// </summary>
		/// <value>The event cheer.</value>
		CheerData eventCheer { get; set; }
	}
}
