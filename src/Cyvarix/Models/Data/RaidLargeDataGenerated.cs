/*
 * Raid record mapped from JSON, with ten settable properties. Each one reads and writes its own
 * backing field. event_id ties the raid to an event, boss and background are plain ints, and
 * point_type is read into the RaidLargeData.PointType enum, so the JSON value must match one of
 * its members.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class RaidLargeDataGenerated : AbstractEntity, RaidLargeDataEntity
  {
    /// <summary>
    /// Missing JSON keys leave these fields at their defaults: 0 for the ints, null for name, and
    /// the first enum value for pointType.
    /// </summary>
    private int _id;
    private int _eventId;
    private int _boss;
    private string _name;
    private int _level;
    private int _life;
    private RaidLargeData.PointType _pointType;
    private int _point;
    private int _difficulty;
    private int _background;
    [JsonProperty("id")]
    public virtual int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [JsonProperty("event_id")]
    public virtual int eventId
    {
      get { return _eventId; }
      set { _eventId = value; }
    }
    [JsonProperty("boss")]
    public virtual int boss
    {
      get { return _boss; }
      set { _boss = value; }
    }
    [JsonProperty("name")]
    public virtual string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [JsonProperty("level")]
    public virtual int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [JsonProperty("life")]
    public virtual int life
    {
      get { return _life; }
      set { _life = value; }
    }
    /// <summary>
    /// The setter stores the enum value with no check, so point must be read together with it.
    /// </summary>
    [JsonProperty("point_type")]
    public virtual RaidLargeData.PointType pointType
    {
      get { return _pointType; }
      set { _pointType = value; }
    }
    [JsonProperty("point")]
    public virtual int point
    {
      get { return _point; }
      set { _point = value; }
    }
    [JsonProperty("difficulty")]
    public virtual int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    [JsonProperty("background")]
    public virtual int background
    {
      get { return _background; }
      set { _background = value; }
    }
  }
}
