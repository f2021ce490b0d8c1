/*
 * Extends UserMailMinimumData with a body string and a Merge that copies the shared mail fields
 * from another UserMailMinimumData.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public class UserMailLargeDataGenerated : UserMailMinimumData, DateModifiedAuditEntity, IdentifiableLongEntity, UserMailLargeDataEntity, UserMailMinimumDataEntity
    {

        private string _body;

        [JsonProperty("body", Required = Required.Default)]
        public virtual string body
        {
            get { 
                return this._body; 
            }
            set { 
                this._body = value;
            }
        }

        /// <summary>
        /// Copies eleven fields, id through isUnread, out of data. body is left as it is, so
        /// merging a minimum record over a full one keeps its body. A null data throws
        /// NullReferenceException.
        /// </summary>
        public virtual void Merge(UserMailMinimumData data)
        {
            this.id = data.id;
            this.createdAt = data.createdAt;
            this.updatedAt = data.updatedAt;
            this.personType = data.personType;
            this.senderId = data.senderId;
            this.receiverId = data.receiverId;
            this.subject = data.subject;
            this.personName = data.personName;
            this.team = data.team;
            this.attrs = data.attrs;
            this.isUnread = data.isUnread;
        }
    }
}
