/*
 * Friend count for one zone.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface ZoneFriendDataEntity
    {
        int zone { set; get; }
        int count { set; get; }
    }
}
