/*
 * Mail attributes holding a nullable avatar id.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserMailAttrsDataEntity
    {
        int? avatarId { set; get; }
    }
}
