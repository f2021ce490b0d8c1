using System;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A square of the practice board; attrs holds the fields of its type.
	/// </summary>
	[Serializable]
	public class SquareData : SquareDataGenerated
	{
		public enum SquareType
		{
			AbilityGauge,
			CardGet,
			ChipGet,
			CoinGet,
			CollectionItem,
			DiceCount,
			Facility,
			MiniGame,
		}

		/// <summary>
		/// attrs read as the attrs class of the square's type.
		/// </summary>
		public SquareAttrsBase GetTypedAttrs()
		{
			JToken json = attrs as JToken ?? JToken.FromObject(attrs ?? new JObject());
			switch (type)
			{
			case SquareType.AbilityGauge:
				return json.ToObject<AbilityGaugeSquareAttrsData>();
			case SquareType.CardGet:
				return json.ToObject<CardGetSquareAttrsData>();
			case SquareType.ChipGet:
				return json.ToObject<ChipGetSquareAttrsData>();
			case SquareType.CoinGet:
				return json.ToObject<CoinGetSquareAttrsData>();
			case SquareType.CollectionItem:
				return json.ToObject<CollectionItemSquareAttrsData>();
			case SquareType.DiceCount:
				return json.ToObject<DiceCountSquareAttrsData>();
			case SquareType.Facility:
				return json.ToObject<FacilitySquareAttrsData>();
			case SquareType.MiniGame:
				return json.ToObject<MiniGameSquareAttrsData>();
			default:
				return json.ToObject<SquareAttrsBase>();
			}
		}
	}
}
