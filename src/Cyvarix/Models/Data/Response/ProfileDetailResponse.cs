using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// プロフィールページに必要な情報
    /// </summary>
    public class ProfileDetailResponse : ProfileDetailResponseGenerated
    {
    }
}
