/*
 * Gift record: id and product fields plus an expiry time.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserGiftLargeDataEntity :
      IdentifiableLongEntity,
      ProductEntity
    {
        DateTime expiredAt { set; get; }
    }
}
