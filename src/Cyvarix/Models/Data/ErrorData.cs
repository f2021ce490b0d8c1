using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// An error the server answers with (or the client makes itself), and what the client should do about it.
	/// </summary>
	[Serializable]
	public class ErrorData : AbstractEntity, ErrorDataEntity
	{
		/// <summary>
		/// What the client does after showing the error.
		/// </summary>
		public enum ActionType
		{
		}

		/// <summary>
		/// Ids of the errors the client tells apart; the value is the record's id.
		/// ClientTimeOut is made by the client itself when no reply came.
		/// </summary>
		public enum ErrorId
		{
			ClientTimeOut = -1,
			UserFriendNotFoundRequest = 1,
		}

		private int _id;
		private string _name;
		private ActionType _actionType;
		private string _message;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[JsonProperty("action_type")]
		public virtual ActionType actionType
		{
			get { return _actionType; }
			set { _actionType = value; }
		}

		[JsonProperty("message")]
		public virtual string message
		{
			get { return _message; }
			set { _message = value; }
		}

		/// <summary>
		/// The id as an ErrorId.
		/// </summary>
		[JsonIgnore]
		public ErrorId errorId
		{
			get { return (ErrorId)_id; }
			set { _id = (int)value; }
		}
	}
}
