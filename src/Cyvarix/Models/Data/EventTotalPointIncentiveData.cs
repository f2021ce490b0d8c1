using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventTotalPointIncentiveData : EventTotalPointIncentiveDataGenerated
	{
		/// <summary>
		/// The total point section this incentive is given for, from the master data.
		/// </summary>
		public EventTotalPointSectionData eventTotalPointSection
		{
			get { return MasterDataManager.eventTotalPointSections.Find(s => s.id == eventTotalPointSectionId); }
		}
	}
}
