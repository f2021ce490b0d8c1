/*
 * Login bonus state: current and next bonus ids, when the next bonus comes, and product-receivable
 * fields.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserLoginBonusDataEntity :
      ProductReceivableEntity
    {
        int currentLoginBonusId { set; get; }
        int nextLoginBonusId { set; get; }
        DateTime nextLoginBonusAt { set; get; }
    }
}
