/*
 * Abstract base for a round's bonus amounts: coin and chip values for stop and for pass, each
 * mapped from a snake_case JSON key. Because it is abstract, JSON must be read into a concrete
 * subclass. Keys absent from the payload leave the values at 0.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class RoundBonusDataGenerated : AbstractEntity, RoundBonusDataEntity {
        [JsonProperty("stop_coin")]
        public virtual int stopCoin { get { return _stopCoin; } set { _stopCoin = value; } }
        int _stopCoin;

        [JsonProperty("stop_chip")]
        public virtual int stopChip { get { return _stopChip; } set { _stopChip = value; } }
        int _stopChip;

        [JsonProperty("pass_coin")]
        public virtual int passCoin { get { return _passCoin; } set { _passCoin = value; } }
        int _passCoin;

        [JsonProperty("pass_chip")]
        public virtual int passChip { get { return _passChip; } set { _passChip = value; } }
        int _passChip;

        public RoundBonusDataGenerated() {}
    }
}
