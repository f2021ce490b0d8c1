using Cyvarix.Service;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// プロフィールページに必要なチーム情報
    /// </summary>
    public class ProfileTeamResponse : ProfileTeamResponseGenerated
    {
    }
}
