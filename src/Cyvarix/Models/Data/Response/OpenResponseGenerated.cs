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
	 * Class: OpenResponseGenerated /n      
	 * POジェネレート /n
	 * open呼び出しのレスポンス Body が空白のため、使用しない /n
	 * 
	 */
	 [Serializable]
public abstract class OpenResponseGenerated : AbstractEntity, OpenResponseEntity {

		#region implementation openResponse



		#endregion
	} // OpenResponseGenerated
} // Cyvarix.Models.Data.Response
