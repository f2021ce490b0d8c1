/*
 * Full user record: physical value, its maximum, last update time and recovery speed; coin, chip,
 * gacha point and gold balances; a purchase-agreement flag and inviter code; plus inherited
 * minimum, normal, league and id fields.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserLargeDataEntity :
      IdentifiableLongEntity,
      LeagueEntity,
      UserMinimumDataEntity,
      UserNormalDataEntity
    {
      int maxPhysical { set; get; }
      int physical { set; get; }
      int coin { set; get; }
      int chip { set; get; }
      int gachaPoint { set; get; }
      int gold { set; get; }
      DateTime physicalUpdatedAt { set; get; }
		int physicalRecoverySpeed { set; get; }
      bool isAgreedPurchase { set; get; }
      string inviterCode { set; get; }
    }
}
