/*
 * Contract for a trophy definition: category, type, parameter type, name, explanation and an
 * optional itemId.
 */
namespace Cyvarix.Models.Data
{
	public interface TrophyDataEntity : IdentifiableEntity
	{
		int category { get; set; }
		int type { get; set; }
		TrophyData.ParameterType parameterType { get; set; }
		string name { get; set; }
		string explanation { get; set; }
		/// <summary>
		/// Nullable, so a trophy can exist with no linked item.
		/// </summary>
		int? itemId { get; set; }
	}
}
