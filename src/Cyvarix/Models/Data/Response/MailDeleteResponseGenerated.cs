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
	 * Class: MailDeleteResponseGenerated /n      
	 * POジェネレート /n
	 * お知らせ受信箱内容の削除 /n
	 * 
	 */
	 [Serializable]
public abstract class MailDeleteResponseGenerated : AbstractEntity, MailDeleteResponseEntity {

		#region implementation mailDeleteResponse



		#endregion
	} // MailDeleteResponseGenerated
} // Cyvarix.Models.Data.Response
