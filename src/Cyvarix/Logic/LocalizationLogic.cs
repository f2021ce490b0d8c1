/*
 * Reloads the localization text for the current language from an asset bundle. Any previous load
 * context is unloaded before a new one is taken. The loaded TextAsset is renamed to MyUserData's
 * lang and passed to Localization. onComplete runs from OnCompleted, not from the success check.
 */
using UnityEngine;
using Beltelio;
using Cyvarix.Models.Data;
using Cyvarix.Assets;
using Beltelio.Assets;


namespace Cyvarix.Logic {
	public class LocalizationLogic {
		public delegate void OnCompleteUpdateLanguage();

		public LocalizationLogic() {
	}

		private static IContext _context = null;

		/// <summary>
		/// 言語をアプリ上で変更する
		/// </summary>
		public static void ChangeLocalizationLanguageFile(OnCompleteUpdateLanguage onComplete) {
		if (_context != null) {
			_context.UnloadAssets();
			_context = null;
		}
		
		_context = AssetBundleManager.GetContext();

		var info = AssetInfo.GetLanguageTxtInfo();

		_context.BeginLoad<TextAsset>(info.AssetBundleName, info.AssetName)
			.ContinueWith(_operation =>
			{
				if (_operation.Success)
				{
					var textAsset = _operation.Result;
					textAsset.name = MyUserData.Instance.lang;
					Localization.instance.Load(textAsset);
				}
				else
				{
					Debug.LogError("Failed to load assetbundle for language text.");
				}
			})
			.OnCompleted(_operation => {
				if(onComplete != null ) {
				onComplete();
							}
		});
	}
	}
}
