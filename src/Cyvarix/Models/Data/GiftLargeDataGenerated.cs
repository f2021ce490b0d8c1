/*
 * Gift record mapped from JSON with id, expire_days and explanation keys. expireDays is nullable,
 * so a JSON null or a missing key leaves it null rather than 0.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class GiftLargeDataGenerated : AbstractEntity, GiftLargeDataEntity
  {
    private int _id;
    private int? _expireDays;
    private string _explanation;
    [JsonProperty("id")]
    public virtual int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [JsonProperty("expire_days")]
    public virtual int? expireDays
    {
      get { return _expireDays; }
      set { _expireDays = value; }
    }
    [JsonProperty("explanation")]
    public virtual string explanation
    {
      get { return _explanation; }
      set { _explanation = value; }
    }
  }
}
