/*
 * Extends the minimal block with a team count, and Merge copies the base fields from another
 * block.
 */
namespace Cyvarix.Models.Data
{
	using System;
using Newtonsoft.Json;

    [Serializable]
    public class BlockNormalDataGenerated : BlockMinimumData, BlockMinimumDataEntity, BlockNormalDataEntity, IdentifiableLongEntity, LeagueEntity
    {
	    private	int	_teamNum;

	    [JsonProperty("team_num")]
	    public virtual int teamNum{
		    set { this._teamNum = value; }
		    get { return this._teamNum; }
	    }

	    /// <summary>
	    /// Copies id, leagueId and name through the virtual setters and leaves teamNum as it was. A
	    /// null data throws NullReferenceException.
	    /// </summary>
	    public virtual void Merge (BlockMinimumData data)
	    {
		    this.id = data.id;
		    this.leagueId = data.leagueId;
		    this.name = data.name;
	    }
    }
}
