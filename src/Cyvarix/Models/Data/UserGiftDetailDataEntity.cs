/*
 * Gift detail: the large gift fields plus an explanation text.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserGiftDetailDataEntity :
      IdentifiableLongEntity,
      ProductEntity,
      UserGiftLargeDataEntity
    {
        string explanation { set; get; }
    }
}
