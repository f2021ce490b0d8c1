/*
 * Mail summary: person type, sender and receiver ids, subject, person name, team and unread flag;
 * attrs is typed object, so readers must convert it.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserMailMinimumDataEntity : 
      DateModifiedAuditEntity, 
      IdentifiableLongEntity
    {
        int personType { set; get; }
        long senderId { set; get; }
        long receiverId { set; get; }
        string subject { set; get; }
        string personName { set; get; }
        TeamMinimumData team { set; get; }
        object attrs { set; get; }
        bool isUnread { set; get; }
    }
}
