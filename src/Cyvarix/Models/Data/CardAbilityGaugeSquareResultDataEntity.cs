namespace Cyvarix.Models.Data
{
	/// <summary>
	/// What CardAbilityGaugeSquareResultData adds to the entities it shares; a reply without own fields has an empty one.
	/// </summary>
	public interface CardAbilityGaugeSquareResultDataEntity
	{
	}
}
