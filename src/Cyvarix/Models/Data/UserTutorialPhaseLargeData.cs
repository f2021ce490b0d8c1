/*
 * Holds the tutorial phase a user has reached, with when the record was created and last updated.
 * Newtonsoft.Json binds each virtual property to its snake_case key.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class UserTutorialPhaseLargeData : AbstractEntity, UserTutorialPhaseLargeDataEntity
	{
		private DateTime _createdAt;
		private DateTime _updatedAt;
		private int _tutorialPhaseId;

		/// <summary>
		/// Both timestamps go through DateTimeConverter instead of the serializer's default date
		/// handling, so any change to the date format belongs there.
		/// </summary>
		[JsonProperty("created_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime createdAt
		{
			get { return _createdAt; }
			set { _createdAt = value; }
		}

		[JsonProperty("updated_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime updatedAt
		{
			get { return _updatedAt; }
			set { _updatedAt = value; }
		}

		[JsonProperty("tutorial_phase_id")]
		public virtual int tutorialPhaseId
		{
			get { return _tutorialPhaseId; }
			set { _tutorialPhaseId = value; }
		}
	}
}
