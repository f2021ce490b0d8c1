/*
 * Abstract base for a user's avatar part entry, holding only the int avatar part id mapped from
 * avatar_part_id, which reads 0 when the key is absent.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class UserAvatarPartDataGenerated
 : AbstractEntity
, UserAvatarPartDataEntity
{
    private int _avatarPartId;
    [JsonProperty("avatar_part_id")]
    virtual public int avatarPartId
    {
        get {
            return _avatarPartId;
        }
        set {
            _avatarPartId = value;
        }
    }
}
}
