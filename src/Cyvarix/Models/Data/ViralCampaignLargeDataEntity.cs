/*
 * Contract for a named viral campaign that also takes the TermEntity members.
 */
namespace Cyvarix.Models.Data
{
	public interface ViralCampaignLargeDataEntity : IdentifiableEntity, TermEntity
	{
		string name { get; set; }
		string explanation { get; set; }
	}
}
