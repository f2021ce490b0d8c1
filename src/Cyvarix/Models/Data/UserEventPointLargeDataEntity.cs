/*
 * Event point record with the owning user's id.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserEventPointLargeDataEntity :
      EventPointEntity
    {
        long userId { set; get; }
    }
}
