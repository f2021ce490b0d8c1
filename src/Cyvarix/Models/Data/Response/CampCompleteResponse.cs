/*
 * Deserializes a reply holding one camp_practice_result object into a virtual property backed by a
 * private field. A missing key leaves it null.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public class CampCompleteResponse : AbstractEntity, CampCompleteResponseEntity
	{
		private CampPracticeResultLargeData _campPracticeResult;

		[JsonProperty("camp_practice_result")]
		public virtual CampPracticeResultLargeData campPracticeResult
		{
			get { return _campPracticeResult; }
			set { _campPracticeResult = value; }
		}
	}
}
