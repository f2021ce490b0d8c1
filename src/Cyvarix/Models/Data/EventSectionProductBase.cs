using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventSectionProductBase : EventSectionProductBaseGenerated
	{
		/// <summary>
		/// The id of the section this product belongs to; records keyed by their section override it.
		/// </summary>
		public virtual int GetSectionId()
		{
			return id;
		}
	}
}
