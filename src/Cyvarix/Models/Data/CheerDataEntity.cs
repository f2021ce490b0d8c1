using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Cheer effect made of a type, an integer coefficient and an expiry time.
	/// </summary>
	public interface CheerDataEntity
	{
        
		/// <summary>
		/// 応援タイプ
		/// </summary>
		/// <value>The type.</value>
		int type { get; set; }

		/// <summary>
		/// 応援効果係数
		/// </summary>
		/// <value>The coefficient.</value>
		int coefficient { get; set; }

		/// <summary>
		/// 期限
		/// </summary>
		/// <value>The expired at.</value>
		DateTime expiredAt { get; set; }
	}
}
