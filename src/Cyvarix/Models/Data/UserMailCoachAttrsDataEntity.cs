/*
 * Coach mail attributes: a coach id and the equipped avatar parts.
 */
using UnityEngine;
using System.Collections.Generic;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserMailCoachAttrsDataEntity
    {
        int coachId { set; get; }
        List<EquippedAvatarPartData> avatarParts { set; get; }
    }
}
