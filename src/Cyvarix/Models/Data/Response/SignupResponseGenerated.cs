/*
 * Carries the reply to signup, a single token string read from the token key, which stays null if
 * the reply omits it.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class SignupResponseGenerated : AbstractEntity
		,SignupResponseEntity
	{
		private string _token;
		/// <summary>
		/// 
		///      トークン
		/// </summary>
		[Newtonsoft.Json.JsonProperty("token")]
		public virtual string token
		{
			get
			{
				return _token;
			}
			set
			{
				_token = value;
			}
		}



	}
}
