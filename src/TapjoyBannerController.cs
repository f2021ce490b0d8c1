/*
 * Shows a banner texture whose asset bundle comes from the master data's configured banner id.
 * Init loads it and applies the serialized depth, width and height to its widget. When no banner
 * record exists, Init hides the banner instead. Format clears the texture before the base
 * teardown.
 */
using Cyvarix.Common;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using UnityEngine;

public class TapjoyBannerController : Beltelio.Scene.BaseScript
{
	[SerializeField] LoadTexture _banner;
	[SerializeField] int _depth = 50;
	[SerializeField] int _width = 510;
	[SerializeField] int _height = 170;

	public override void Init ()
	{
		base.Init ();

		var assetBundleName = GetBannerAssetBundleName ();
		if (assetBundleName != null) {
			_banner.gameObject.SetActive (true);
			_banner.LoadAssetBundle (assetBundleName, null);
			var wid = _banner.widget;
			wid.depth = _depth;
			wid.width = _width;
			wid.height = _height;
		} else {
			_banner.gameObject.SetActive (false);
		}
	}

	public override void Format ()
	{
		_banner.Clear ();
		base.Format ();
	}

	string GetBannerAssetBundleName ()
	{
		var bannerId = MasterDataManager.constant.tapjoyBannerId;
		var banner = MasterDataManager.GetBanner (bannerId);
		if (banner != null) {
			return banner.assetBundleName;
		}
		return null;
	}
}
