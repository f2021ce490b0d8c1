/*
 * User practice record: practice status and id fields plus the user id.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserPracticeLargeDataEntity :
      IdentifiableLongEntity,
	  PracticeStatusEntity
    {
		long userId { set; get; }
    }
}
