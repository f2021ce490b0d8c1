/*
 * Trophy record for one player mapped from JSON. created_at and updated_at are parsed through
 * DateTimeConverter instead of Json.NET's default date handling. id and player_id are long, while
 * trophy_id is int. parameters is typed object, so Json.NET fills it with whatever token the JSON
 * holds, such as an object, an array or a primitive, and gives it no fixed shape.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class PlayerTrophyLargeDataGenerated : AbstractEntity, PlayerTrophyLargeDataEntity
  {
    private long _id;
    private DateTime _createdAt;
    private DateTime _updatedAt;
    private long _playerId;
    private int _trophyId;
    private object _parameters;
    [JsonProperty("id")]
    public virtual long id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The DateTimeConverter attribute must stay on both timestamp properties so that they parse
    /// the same way.
    /// </summary>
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
    [JsonProperty("player_id")]
    public virtual long playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [JsonProperty("trophy_id")]
    public virtual int trophyId
    {
      get { return _trophyId; }
      set { _trophyId = value; }
    }
    /// <summary>
    /// Callers must check the runtime type of parameters before they read it.
    /// </summary>
    [JsonProperty("parameters")]
    public virtual object parameters
    {
      get { return _parameters; }
      set { _parameters = value; }
    }
  }
}
