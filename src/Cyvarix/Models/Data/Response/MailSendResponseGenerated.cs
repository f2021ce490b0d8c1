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
	 * Class: MailSendResponseGenerated /n      
	 * POジェネレート /n
	 * お知らせ受信箱の定型文 /n
	 * 
	 */
	 [Serializable]
public abstract class MailSendResponseGenerated : AbstractEntity, MailSendResponseEntity {

		#region implementation mailSendResponse



		#endregion
	} // MailSendResponseGenerated
} // Cyvarix.Models.Data.Response
