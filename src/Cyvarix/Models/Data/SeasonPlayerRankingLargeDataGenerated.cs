/*
 * Season ranking entry mapped from JSON: timestamps through DateTimeConverter, a long block_id,
 * and int type, rank and sort_order fields. The score arrives as score_text, a string, so no
 * number is stored for it.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class SeasonPlayerRankingLargeDataGenerated : AbstractEntity, SeasonPlayerRankingLargeDataEntity
  {
    /// <summary>
    /// These fields have no id; block_id, type and rank are the only keys in the entry.
    /// </summary>
    private DateTime _createdAt;
    private DateTime _updatedAt;
    private long _blockId;
    private int _type;
    private int _rank;
    private int _sortOrder;
    private string _scoreText;
    [JsonProperty("created_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime createdAt
    {
      get { return _createdAt; }
      set { _createdAt = value; }
    }
    [JsonProperty("updated_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime updatedAt
    {
      get { return _updatedAt; }
      set { _updatedAt = value; }
    }
    [JsonProperty("block_id")]
    public virtual long blockId
    {
      get { return _blockId; }
      set { _blockId = value; }
    }
    [JsonProperty("type")]
    public virtual int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [JsonProperty("rank")]
    public virtual int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// sort_order is kept apart from rank, so the display order does not have to equal the rank.
    /// </summary>
    [JsonProperty("sort_order")]
    public virtual int sortOrder
    {
      get { return _sortOrder; }
      set { _sortOrder = value; }
    }
    [JsonProperty("score_text")]
    public virtual string scoreText
    {
      get { return _scoreText; }
      set { _scoreText = value; }
    }
  }
}
