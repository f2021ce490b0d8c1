/*
 * Serializable product entry that reports its award section id as its section id.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data {
  [Serializable]
  public class EventRankingAwardSectionProductLargeData : EventRankingAwardSectionProductLargeDataGenerated {
    /// <summary>
    /// Makes callers of the base GetSectionId see eventRankingAwardSectionId as the section id.
    /// </summary>
    public override int GetSectionId() { return eventRankingAwardSectionId; }
  }
}
