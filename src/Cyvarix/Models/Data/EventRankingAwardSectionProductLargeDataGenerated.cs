/*
 * Product entry of a ranking-award section: event_ranking_award_section_id links it to its
 * section, and the other product fields come from EventSectionProductBase.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public class EventRankingAwardSectionProductLargeDataGenerated : EventSectionProductBase, EventRankingAwardSectionProductLargeDataEntity
  {
    private int _eventRankingAwardSectionId;
    [JsonProperty("event_ranking_award_section_id")]
    public virtual int eventRankingAwardSectionId
    {
      get { return _eventRankingAwardSectionId; }
      set { _eventRankingAwardSectionId = value; }
    }
    /// <summary>
    /// Copies the five shared product fields from another product; eventRankingAwardSectionId is
    /// left as it was.
    /// </summary>
    public virtual void Merge(EventSectionProductBase data)
    {
      id = data.id;
      productType = data.productType;
      productNumber = data.productNumber;
      amount = data.amount;
      productParameters = data.productParameters;
    }
  }
}
