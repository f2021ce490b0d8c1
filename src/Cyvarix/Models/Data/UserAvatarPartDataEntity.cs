/*
 * Record holding one avatar part id.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserAvatarPartDataEntity
    {
        int avatarPartId { set; get; }
    }
}
