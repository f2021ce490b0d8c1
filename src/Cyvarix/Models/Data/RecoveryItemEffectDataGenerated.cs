/*
 * Concrete recovery effect for items that adds no fields of its own. Merge copies energy and
 * physical from any recovery effect into this one, overwriting both.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    /// <summary>
    ///     C#: 回復効果基底データ(アイテム)C#
    /// </summary>
    [Serializable]
    public class RecoveryItemEffectDataGenerated : RecoveryEffectBaseData, RecoveryEffectBaseDataEntity, RecoveryItemEffectDataEntity {
        public RecoveryItemEffectDataGenerated() : base() {}

        public virtual void Merge(RecoveryEffectBaseData data)
        {
            energy = data.energy;
            physical = data.physical;
        }
    }
}
