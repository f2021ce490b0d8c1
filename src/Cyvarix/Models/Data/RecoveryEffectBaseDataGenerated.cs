/*
 * Abstract base for recovery effects that carries two integer amounts, energy and physical, read
 * from JSON keys of the same names. A key missing from the JSON leaves its value at 0.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    /// <summary>
    ///     C#: 回復効果基底データC#
    /// </summary>
    [Serializable]
    public abstract class RecoveryEffectBaseDataGenerated : AbstractEntity, RecoveryEffectBaseDataEntity {
        [JsonProperty("energy")]
        public virtual int energy { get { return _energy; } set { _energy = value; } }
        int _energy;

        [JsonProperty("physical")]
        public virtual int physical { get { return _physical; } set { _physical = value; } }
        int _physical;

        public RecoveryEffectBaseDataGenerated() {}
    }
}
