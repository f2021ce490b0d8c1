/*
 * Mail category entry: its type plus an unread flag.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserMailCategoryMinimumDataEntity :
      MailCategoryTypeEntity
    {
        bool hasUnread { set; get; }
    }
}
