/*
 * Story record: an id plus the ordered list of its lines, read from the story_serifs JSON array.
 * If the key is missing, the list stays null rather than empty.
 */
using System;
using System.Collections.Generic;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class StoryDataGenerated : AbstractEntity, IdentifiableEntity, StoryDataEntity
  {
    private int _id;
    private List<StorySerifLargeData> _storySerifs;
    [JsonProperty("id")]
    public virtual int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [JsonProperty("story_serifs")]
    public virtual List<StorySerifLargeData> storySerifs
    {
      get { return _storySerifs; }
      set { _storySerifs = value; }
    }
  }
}
