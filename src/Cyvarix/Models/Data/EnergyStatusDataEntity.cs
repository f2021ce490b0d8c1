/*
 * Contract for a record holding an energy status with min, max and type values.
 */
namespace Cyvarix.Models.Data
{
	public interface EnergyStatusDataEntity
	{
		int min { get; set; }
		int max { get; set; }
		int type { get; set; }
	}
}
