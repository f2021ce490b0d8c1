namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Ticket with its type, layout and stamp image.
	/// </summary>
	public interface GameTicketDataEntity
	{
        
		/// <summary>
		/// チケットタイプ
		/// </summary>
		/// <value>The type of the ticket.</value>
		int ticketType { get; set; }

		/// <summary>
		/// 配置タイプ
		/// </summary>
		/// <value>The layout.</value>
		int layoutType { get; set; }

		/// <summary>
		/// チケットスタンプ画像番号
		/// </summary>
		/// <value>The image number.</value>
		int imageNumber { get; set; }
	}
}
