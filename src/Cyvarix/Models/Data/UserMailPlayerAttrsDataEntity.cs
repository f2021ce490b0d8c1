/*
 * Player mail attributes: the equipped game item, equipped avatar parts and a country id.
 */
using UnityEngine;
using System.Collections.Generic;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserMailPlayerAttrsDataEntity
    {
       	EquippedGameItemData equippedGameItem { set; get; }
        List<EquippedAvatarPartData> avatarParts { set; get; }
        int countryId { set; get; }
    }
}
