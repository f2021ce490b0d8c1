/*
 * Season ranking entry with the same JSON keys and converters as
 * SeasonPlayerRankingLargeDataGenerated, plus player_num. The two classes share no base, so a
 * field added to one is not present in the other. Timestamps go through DateTimeConverter,
 * block_id is long, and the score is kept only as text.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class SeasonPlayerRankingWithMaxRankDataGenerated : AbstractEntity, SeasonPlayerRankingWithMaxRankDataEntity
  {
    private DateTime _createdAt;
    private DateTime _updatedAt;
    private long _blockId;
    private int _type;
    private int _rank;
    private int _sortOrder;
    private string _scoreText;
    private int _playerNum;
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
    /// <summary>
    /// player_num is the one key this type adds to the shared ranking fields.
    /// </summary>
    [JsonProperty("player_num")]
    public virtual int playerNum
    {
      get { return _playerNum; }
      set { _playerNum = value; }
    }
  }
}
