/*
 * Describes one asset bundle by its name, version, size and needed phase.
 */
namespace Cyvarix.Models.Data
{
	public interface AssetbundleDataEntity
	{
		string name { get; set; }
		int version { get; set; }
		int size { get; set; }
		int needPhase { get; set; }
	}
}
