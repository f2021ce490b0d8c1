/*
 * Holds an abstract record pairing a nested GameSummaryData with two flags, each read through
 * BoolConverter. Properties are plain virtual get/set over private fields, and Newtonsoft.Json
 * maps them by snake_case key, leaving null or false when a key is missing.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserGameSummaryDataGenerated : AbstractEntity, UserGameSummaryDataEntity
    {

        private GameSummaryData _gameSummary;

        [JsonProperty("game_summary", Required = Required.Default)]
        public virtual GameSummaryData gameSummary
        {
            get { 
                return this._gameSummary; 
            }
            set { 
                this._gameSummary = value;
            }
        }
        
        /// <summary>
        /// Both flags default to false, so a response without these keys reads the same as one that
        /// sends false, and this class alone cannot tell the two apart.
        /// </summary>
        private bool _alreadyReceivedIncentive;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("already_received_incentive", Required = Required.Default)]
        public virtual bool alreadyReceivedIncentive
        {
            get { 
                return this._alreadyReceivedIncentive; 
            }
            set { 
                this._alreadyReceivedIncentive = value;
            }
        }
        
        private bool _alreadyReceivedAwokenExperience;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("already_received_awoken_experience", Required = Required.Default)]
        public virtual bool alreadyReceivedAwokenExperience
        {
            get { 
                return this._alreadyReceivedAwokenExperience; 
            }
            set { 
                this._alreadyReceivedAwokenExperience = value;
            }
        }
    }
}
