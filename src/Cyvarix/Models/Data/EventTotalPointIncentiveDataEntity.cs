namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Reward for reaching a total point section.
	/// </summary>
	public interface EventTotalPointIncentiveDataEntity : ProductEntity
	{
        
		/// <summary>
		/// 紐づいているセクションのID
		/// </summary>
		/// <value>The event total point section identifier.</value>
		int eventTotalPointSectionId { get; set; }

		/// <summary>
		/// Noneか否か
		/// </summary>
		/// <value><c>true</c> if this instance is valuable; otherwise, <c>false</c>.</value>
		bool isValuable { get; set; }
	}
}
