using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Paging info of a list reply.
	/// </summary>
	[Serializable]
	public class PagerData : PagerDataGenerated
	{
	}
}
