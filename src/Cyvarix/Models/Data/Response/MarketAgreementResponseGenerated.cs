using System;


using Cyvarix.Domains;
using Cyvarix.Models.Data.Response;
using Cyvarix.Util.DateTime;
using Cyvarix.Util.Exceptions;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response {
	/** 
	 * Class: MarketAgreementResponseGenerated /n      
	 * POジェネレート /n
	 * マーケットアイテム表示 /n
	 * 
	 */
	 [Serializable]
public abstract class MarketAgreementResponseGenerated : AbstractEntity, MarketAgreementResponseEntity {

		#region implementation marketAgreementResponse



		#endregion
	} // MarketAgreementResponseGenerated
} // Cyvarix.Models.Data.Response
