/*
 * Inherits every member from GameResultResponseGenerated and nests the enum
 * SnsShareIncentiveStatus.
 */
using System;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public class GameResultResponse : GameResultResponseGenerated
	{
		public enum SnsShareIncentiveStatus
		{
		}
	}
}
