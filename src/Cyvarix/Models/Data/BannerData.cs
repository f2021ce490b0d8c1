/*
 * Banner record; adds only a nested BannerType enum, declared without members.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class BannerData : BannerDataGenerated
	{
		public enum BannerType
		{
		}
	}
}
