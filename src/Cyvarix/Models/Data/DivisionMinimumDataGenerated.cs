/*
 * Division record mapped from JSON: the id, rank_id and name keys fill three settable properties.
 * Each property reads and writes its private backing field directly, with no checks.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class DivisionMinimumDataGenerated : AbstractEntity, DivisionMinimumDataEntity
  {
    private int _id;
    private int _rankId;
    private string _name;
    [JsonProperty("id")]
    public virtual int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [JsonProperty("rank_id")]
    public virtual int rankId
    {
      get { return _rankId; }
      set { _rankId = value; }
    }
    [JsonProperty("name")]
    public virtual string name
    {
      get { return _name; }
      set { _name = value; }
    }
  }
}
