/*
 * Smallest user record: id, name, player id, last access time and user code.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserMinimumDataEntity :
      IdentifiableLongEntity
    {
        string name { set; get; }
        long playerId { set; get; }
      	DateTime lastAccessedAt { set; get; }
      	string userCode { set; get; }
    }
}
