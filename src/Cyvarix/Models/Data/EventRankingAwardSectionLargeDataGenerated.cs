/*
 * Ranking-award section that adds raid_type, term_number and rank JSON fields to the shared event
 * section fields.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public class EventRankingAwardSectionLargeDataGenerated : EventSectionBase, EventRankingAwardSectionLargeDataEntity
  {
    private int _raidType;
    private int _termNumber;
    private int _rank;
    [JsonProperty("raid_type")]
    public virtual int raidType
    {
      get { return _raidType; }
      set { _raidType = value; }
    }
    [JsonProperty("term_number")]
    public virtual int termNumber
    {
      get { return _termNumber; }
      set { _termNumber = value; }
    }
    [JsonProperty("rank")]
    public virtual int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Copies only id and eventId from the given section; raidType, termNumber and rank keep their
    /// current values.
    /// </summary>
    public virtual void Merge(EventSectionBase data)
    {
      id = data.id;
      eventId = data.eventId;
    }
  }
}
