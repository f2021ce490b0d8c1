/*
 * Header line record mapped from JSON: id, npc_id, type and serif. The type key is read into the
 * HeaderSerifData.Type enum by Json.NET, so the JSON value must match a member of that enum.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class HeaderSerifDataGenerated : AbstractEntity, HeaderSerifDataEntity
  {
    private int _id;
    private int _npcId;
    private HeaderSerifData.Type _type;
    private string _serif;
    [JsonProperty("id")]
    public virtual int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [JsonProperty("npc_id")]
    public virtual int npcId
    {
      get { return _npcId; }
      set { _npcId = value; }
    }
    [JsonProperty("type")]
    public virtual HeaderSerifData.Type type
    {
      get { return _type; }
      set { _type = value; }
    }
    [JsonProperty("serif")]
    public virtual string serif
    {
      get { return _serif; }
      set { _serif = value; }
    }
  }
}
