/*
 * Holds one incentive for an event ranking section as read from JSON: the product's type, number
 * and amount, plus a ProductParameters object. eventRankingSectionId ties the row to its section.
 * All five values pass through virtual properties backed by private fields.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventRankingIncentiveLargeData : AbstractEntity, EventRankingIncentiveLargeDataEntity
	{
		private Const.ProductType _productType;
		private int _productNumber;
		private int _amount;
		/// <summary>
		/// This is a nested object, so it is null when the reply omits product_parameters.
		/// </summary>
		private ProductParameters _productParameters;
		private int _eventRankingSectionId;

		[JsonProperty("product_type")]
		public virtual Const.ProductType productType
		{
			get { return _productType; }
			set { _productType = value; }
		}

		[JsonProperty("product_number")]
		public virtual int productNumber
		{
			get { return _productNumber; }
			set { _productNumber = value; }
		}

		[JsonProperty("amount")]
		public virtual int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		[JsonProperty("product_parameters")]
		public virtual ProductParameters productParameters
		{
			get { return _productParameters; }
			set { _productParameters = value; }
		}

		/// <summary>
		/// Only the section's id is stored; to get the section record, look it up by this value.
		/// </summary>
		[JsonProperty("event_ranking_section_id")]
		public virtual int eventRankingSectionId
		{
			get { return _eventRankingSectionId; }
			set { _eventRankingSectionId = value; }
		}
	}
}
