/*
 * Extends UserNormalData with max_physical and physical, four more ints (coin, chip, gacha_point
 * and gold), a physical update time and recovery speed, a purchase-agreement flag and an inviter
 * code. Each is a virtual get/set over a private field that Newtonsoft.Json maps by snake_case
 * key, with no validation between them. Merge copies seven fields from another UserNormalData and
 * leaves all of these alone.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public class UserLargeDataGenerated : UserNormalData, IdentifiableLongEntity, LeagueEntity, UserLargeDataEntity, UserMinimumDataEntity, UserNormalDataEntity
    {

        /// <summary>
        /// maxPhysical and physical are independent ints. No setter keeps physical at or below
        /// maxPhysical, so a value of 120 against a max of 100 is stored as sent.
        /// </summary>
        private int _maxPhysical;

        [JsonProperty("max_physical", Required = Required.Default)]
        public virtual int maxPhysical
        {
            get { 
                return this._maxPhysical; 
            }
            set { 
                this._maxPhysical = value;
            }
        }
        
        private int _physical;

        [JsonProperty("physical", Required = Required.Default)]
        public virtual int physical
        {
            get { 
                return this._physical; 
            }
            set { 
                this._physical = value;
            }
        }
        
        private int _coin;

        [JsonProperty("coin", Required = Required.Default)]
        public virtual int coin
        {
            get { 
                return this._coin; 
            }
            set { 
                this._coin = value;
            }
        }
        
        private int _chip;

        [JsonProperty("chip", Required = Required.Default)]
        public virtual int chip
        {
            get { 
                return this._chip; 
            }
            set { 
                this._chip = value;
            }
        }
        
        private int _gachaPoint;

        [JsonProperty("gacha_point", Required = Required.Default)]
        public virtual int gachaPoint
        {
            get { 
                return this._gachaPoint; 
            }
            set { 
                this._gachaPoint = value;
            }
        }
        
        private int _gold;

        [JsonProperty("gold", Required = Required.Default)]
        public virtual int gold
        {
            get { 
                return this._gold; 
            }
            set { 
                this._gold = value;
            }
        }
        
        /// <summary>
        /// Non-nullable and read through DateTimeConverter, so a missing physical_updated_at gives
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _physicalUpdatedAt;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        [JsonProperty("physical_updated_at", Required = Required.Default)]
        public virtual DateTime physicalUpdatedAt
        {
            get { 
                return this._physicalUpdatedAt; 
            }
            set { 
                this._physicalUpdatedAt = value;
            }
        }
        
        /// <summary>
        /// A plain int; nothing in this class combines it with physicalUpdatedAt to compute
        /// physical.
        /// </summary>
        private int _physicalRecoverySpeed;

        [JsonProperty("physical_recovery_speed", Required = Required.Default)]
        public virtual int physicalRecoverySpeed
        {
            get { 
                return this._physicalRecoverySpeed; 
            }
            set { 
                this._physicalRecoverySpeed = value;
            }
        }
        
        private bool _isAgreedPurchase;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("is_agreed_purchase", Required = Required.Default)]
        public virtual bool isAgreedPurchase
        {
            get { 
                return this._isAgreedPurchase; 
            }
            set { 
                this._isAgreedPurchase = value;
            }
        }
        
        /// <summary>
        /// Null when inviter_code is absent or null.
        /// </summary>
        private string _inviterCode;

        [JsonProperty("inviter_code", Required = Required.Default)]
        public virtual string inviterCode
        {
            get { 
                return this._inviterCode; 
            }
            set { 
                this._inviterCode = value;
            }
        }

        /// <summary>
        /// Copies id, name, playerId, lastAccessedAt, userCode, leagueId and teamId from data. The
        /// physical values, coin, chip, gachaPoint, gold, the flag and inviterCode are not copied,
        /// so they keep the values already held. A null data throws NullReferenceException.
        /// </summary>
        public virtual void Merge(UserNormalData data)
        {
            this.id = data.id;
            this.name = data.name;
            this.playerId = data.playerId;
            this.lastAccessedAt = data.lastAccessedAt;
            this.userCode = data.userCode;
            this.leagueId = data.leagueId;
            this.teamId = data.teamId;
        }
    }
}
