/*
 * One line of a story mapped from JSON. sort_order places it among its story's lines and story_id
 * points back to the story. The type, character_type, standing and expression keys are read into
 * enums, so their JSON values must match members of those enums. cheek is read through
 * BoolConverter, so its JSON form is whatever that converter accepts. sweat stays an int. The two
 * text fields and player_name are plain strings that stay null when missing.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class StorySerifLargeDataGenerated : AbstractEntity, IdentifiableEntity, SortableEntity, StorySerifLargeDataEntity
  {
    private int _id;
    private int _sortOrder;
    private int _storyId;
    private StorySerifLargeData.Type _type;
    /// <summary>
    /// The character enums come from Const, unlike type, which comes from StorySerifLargeData.
    /// </summary>
    private Const.CharacterType _characterType;
    private int _characterId;
    private Const.CharacterStanding _standing;
    private Const.CharacterExpression _expression;
    private bool _cheek;
    private int _sweat;
    private string _serif1;
    private string _serif2;
    private string _playerName;
    [JsonProperty("id")]
    public virtual int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [JsonProperty("sort_order")]
    public virtual int sortOrder
    {
      get { return _sortOrder; }
      set { _sortOrder = value; }
    }
    [JsonProperty("story_id")]
    public virtual int storyId
    {
      get { return _storyId; }
      set { _storyId = value; }
    }
    [JsonProperty("type")]
    public virtual StorySerifLargeData.Type type
    {
      get { return _type; }
      set { _type = value; }
    }
    [JsonProperty("character_type")]
    public virtual Const.CharacterType characterType
    {
      get { return _characterType; }
      set { _characterType = value; }
    }
    [JsonProperty("character_id")]
    public virtual int characterId
    {
      get { return _characterId; }
      set { _characterId = value; }
    }
    [JsonProperty("standing")]
    public virtual Const.CharacterStanding standing
    {
      get { return _standing; }
      set { _standing = value; }
    }
    [JsonProperty("expression")]
    public virtual Const.CharacterExpression expression
    {
      get { return _expression; }
      set { _expression = value; }
    }
    /// <summary>
    /// BoolConverter is needed here because the JSON value may not arrive as a plain boolean.
    /// </summary>
    [JsonProperty("cheek")]
    [JsonConverter(typeof(BoolConverter))]
    public virtual bool cheek
    {
      get { return _cheek; }
      set { _cheek = value; }
    }
    /// <summary>
    /// sweat is an int, not a bool like cheek, so it can hold more than two values.
    /// </summary>
    [JsonProperty("sweat")]
    public virtual int sweat
    {
      get { return _sweat; }
      set { _sweat = value; }
    }
    [JsonProperty("serif1")]
    public virtual string serif1
    {
      get { return _serif1; }
      set { _serif1 = value; }
    }
    [JsonProperty("serif2")]
    public virtual string serif2
    {
      get { return _serif2; }
      set { _serif2 = value; }
    }
    [JsonProperty("player_name")]
    public virtual string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
  }
}
