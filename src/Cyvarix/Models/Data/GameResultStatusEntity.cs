namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Match result as an int code.
	/// </summary>
	public interface GameResultStatusEntity
	{
        
		/// <summary>
		/// 試合の結果
		/// </summary>
		/// <value>The result status.</value>
		int resultStatus { get; set; }
	}
}
