/*
 * Base for owned items: id and audit fields plus the owner's user id and an equipped flag.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserItemBaseEntity : 
      DateModifiedAuditEntity, 
      IdentifiableLongEntity
    {
		long userId { set; get; }
	  	bool isEquipped { set; get; }
    }
}
