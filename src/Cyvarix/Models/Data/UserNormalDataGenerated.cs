/*
 * Adds a league id and team id on top of UserMinimumData, and provides Merge to refresh the shared
 * user fields from another UserMinimumData while leaving both ids untouched.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
using Extensions;
namespace Cyvarix.Models.Data{
    [Serializable]
    public class UserNormalDataGenerated : UserMinimumData,  IdentifiableLongEntity, LeagueEntity,  UserMinimumDataEntity,  UserNormalDataEntity {

        private int _leagueId;
        [JsonProperty("league_id")]
        public virtual int leagueId {
            get {
                return this._leagueId; 
            }
            set {
                this._leagueId = value;
            }
        }

        private long _teamId;
        [JsonProperty("team_id")]
        public virtual long teamId {
            get {
                return this._teamId; 
            }
            set {
                this._teamId = value;
            }
        }

        /// <summary>
        /// Copies the five identity fields through the virtual setters, so subclass overrides run.
        /// Passing null throws NullReferenceException on the first assignment, before any field
        /// changes.
        /// </summary>
        public virtual void Merge(UserMinimumData data)
        {
            this.id = data.id;
            this.name = data.name;
            this.playerId = data.playerId;
            this.lastAccessedAt = data.lastAccessedAt;
            this.userCode = data.userCode;
        }

    }
}
