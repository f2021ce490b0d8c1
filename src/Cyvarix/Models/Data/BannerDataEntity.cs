/*
 * Describes a sortable, term-bound banner by asset bundle name, link and banner type.
 */
namespace Cyvarix.Models.Data
{
	public interface BannerDataEntity : IdentifiableEntity, SortableEntity, TermEntity
	{
		string assetBundleName { get; set; }
		string link { get; set; }
		BannerData.BannerType type { get; set; }
	}
}
