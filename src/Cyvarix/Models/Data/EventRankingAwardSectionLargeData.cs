/*
 * Serializable large ranking-award section with no members of its own.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data {
  [Serializable]
  public class EventRankingAwardSectionLargeData : EventRankingAwardSectionLargeDataGenerated {
  }
}
