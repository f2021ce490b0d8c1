using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// アイテムの属性情報
    /// </summary>
    [Serializable]
    public abstract class ItemAttrsBaseGenerated : AbstractEntity,
    ItemAttrsBaseEntity
    {

    }
}
