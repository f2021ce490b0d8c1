/*
 * Serializable class that adds no members to PracticeCardResultHistoryDataGenerated.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class PracticeCardResultHistoryData : PracticeCardResultHistoryDataGenerated
	{
	}
}
