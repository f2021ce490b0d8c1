/*
 * Pairs a season ranking entry with the player it belongs to, both taken from nested JSON objects.
 * If a key is missing, its property stays null, so callers must check each part.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data
{
  [Serializable]
  public abstract class SeasonPlayerRankingDetailDataGenerated : AbstractEntity, SeasonPlayerRankingDetailDataEntity
  {
    private SeasonPlayerRankingLargeData _seasonPlayerRanking;
    private PlayerNormalData _player;
    [JsonProperty("season_player_ranking")]
    public virtual SeasonPlayerRankingLargeData seasonPlayerRanking
    {
      get { return _seasonPlayerRanking; }
      set { _seasonPlayerRanking = value; }
    }
    [JsonProperty("player")]
    public virtual PlayerNormalData player
    {
      get { return _player; }
      set { _player = value; }
    }
  }
}
