/*
 * Status record mapped from JSON: the min, max and type keys fill plain int properties. No setter
 * checks that min is at most max, and a missing key leaves 0.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class EnergyStatusDataGenerated : AbstractEntity, EnergyStatusDataEntity
  {
    private int _min;
    private int _max;
    private int _type;
    [JsonProperty("min")]
    public virtual int min
    {
      get { return _min; }
      set { _min = value; }
    }
    [JsonProperty("max")]
    public virtual int max
    {
      get { return _max; }
      set { _max = value; }
    }
    [JsonProperty("type")]
    public virtual int type
    {
      get { return _type; }
      set { _type = value; }
    }
  }
}
