namespace Cyvarix.Models.Data
{
	/// <summary>
	/// One is home and two is away.
	/// </summary>
	public interface GameHomeAndAwayEntity
	{
        
		/// <summary>
		/// チームの枠タイプ（1:ホーム,2:アウェイ）
		/// </summary>
		/// <value>The home and away status.</value>
		int homeAndAwayStatus { get; set; }
	}
}
