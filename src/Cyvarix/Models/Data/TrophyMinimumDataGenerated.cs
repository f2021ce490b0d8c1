/*
 * Abstract base for a minimal trophy record holding only an int id, mapped from the id key.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
public abstract class TrophyMinimumDataGenerated
 : AbstractEntity
, IdentifiableEntity
, TrophyMinimumDataEntity
{
    private int _id;
    [JsonProperty("id")]
    virtual public int id
    {
        get {
            return _id;
        }
        set {
            _id = value;
        }
    }
}
}
