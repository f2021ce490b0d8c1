/*
 * Turns a link string into an action. Text shaped like scheme:rest opens as a URL; anything else
 * is split at its last '?' into a link name and a parameter, then dispatched. OpenLink tries the
 * forms in order: URL, integer parameter, key=value list, raw string parameter, then no parameter.
 * The private overload checks the special-link table first, then resolves the name as a type and
 * either stacks a window scene or changes scene. LinkParam parses '&'-separated pairs and gives
 * typed lookups that fall back to empty, zero or false.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using UnityEngine;
using Cyvarix.Models.Data;
using Beltelio.Scene;

namespace Cyvarix.Logic {

	public static class LinkLogic {
		public class LinkParam {
		
			// keyとvalueを分割するchara
			private static readonly char[] _equal = new[] { '=' };
			
			// 配列をパースするcharas
			private static readonly char[] _amps = new[] { '&' };

			private Dictionary<string, string> _parameters = new Dictionary<string, string> ();

			/// <summary>
			/// Only entries with exactly one '=' are kept, so 'a=1&amp;b&amp;c=2=3' yields just
			/// a→1. A repeated key makes Dictionary.Add throw ArgumentException.
			/// </summary>
			public LinkParam (string param)
			{
				// 初期化処理
				foreach (var entry in param.Split (_amps)) {

					// Parameters.
					var splited = entry.Split(_equal);
					if (splited.Length == 2) {
						_parameters.Add( splited[ 0 ], splited[ 1 ] );
					}
				}
			}

			/// <summary>
			/// True when at least one pair was parsed; OpenLink uses this to choose between passing
			/// a LinkParam or the raw string.
			/// </summary>
			public bool IsSuccess ()
			{
				return _parameters.Keys.Count != 0;
			}

			public string GetValue (string key)
			{
				// A missing key and a key with an empty value both come back as an empty string,
				// so the Try methods below treat them alike.
				return _parameters.ContainsKey (key) ? _parameters [key] : string.Empty;
			}
			public bool TryGetValueString (string key, out string outValue)
			{
				var value = GetValue (key);
				if (!string.IsNullOrEmpty (value)) {
					outValue = value;
					return true;
				}
				
				outValue = string.Empty;
				return false;
			}
			public bool TryGetValueInt (string key, out int outValue)
			{
				// Fails and yields 0 for a missing key, an empty value, or text int.TryParse
				// rejects, such as 'abc' or a number beyond int range.
				var value = GetValue (key);
				if (string.IsNullOrEmpty (value) == false &&
				    int.TryParse (value, out outValue) == true) {
					return true;
				}
				
				outValue = 0;
				return false;
			}
			public bool TryGetValueLong (string key, out long outValue)
			{
				var value = GetValue (key);
				if (string.IsNullOrEmpty (value) == false &&
				    long.TryParse (value, out outValue) == true) {
					return true;
				}
				
				outValue = 0;
				return false;
			}
			public bool TryGetValueBool (string key, out bool outValue)
			{
				var value = GetValue (key);
				if (string.IsNullOrEmpty (value) == false &&
				    bool.TryParse (value, out outValue) == true) {
					return true;
				}
				
				outValue = false;
				return false;
			}
		}

		/// <summary>
		/// scheme義正規表現
		/// </summary>
		private static readonly Regex _schemeRegex = new Regex ("^.+:.+$");

		/// <summary>
		/// パラメータとリンク先が特定の形式の場合の正規表現（整数）
		/// </summary>
		private static readonly Regex _linkRegexIntParam = new Regex ("^(?<link>.+)\\?(?<param>\\d+)$");

		/// <summary>
		/// パラメータとリンク先が特定の形式の場合の正規表現（文字列）
		/// </summary>
		private static readonly Regex _linkRegexStringParam = new Regex ("^(?<link>.+)\\?(?<param>.+)$");

		/// <summary>
		/// リンクの画面遷移処理コールバック
		/// </summary>
		private delegate void SpecialLinkDelegate (object linkParam = null);

		/// <summary>
		/// 特殊リンク用アクションハンドラ
		/// </summary>
		private static readonly Dictionary<string, SpecialLinkDelegate> _dictSpecialLink = new Dictionary<string, SpecialLinkDelegate> () {
				{ "Tapjoy", OpenTapjoy},
		};
		
		public static void OpenLink (string linkText)
		{
			if (string.IsNullOrEmpty (linkText)) {
				Debug.LogWarning ("empty link text");
				return;
			}
			
			// schemeであれば、直接ブラウザを開く
			if (_schemeRegex.IsMatch (linkText)) {
				//AdFormaX広告やった人おめでとうキャンペーン：アプリのURL開く
				if (linkText.Contains ("koshien-pocket")) {
					
					//有名所のアプリ起動用URLスキームリストを配列に登録する。
					List<string> urlSchemeList = new List<string> ();
					// If any package in this list can be opened, linkText goes through the app-URL
					// helper.
					urlSchemeList.Add( "com.beltelio.koshien_pocket" );
					urlSchemeList.Add( "com.beltelio.koshien_pocket_au" );

					bool isAppInstalled = false;

					//アプリの存在チェック
					for (int i = 0; i < urlSchemeList.Count; i++) {
						if (Beltelio.Plugins.UrlOpenHelper.UrlOpenHelper.canOpenApplicationUrl (urlSchemeList [i])) {
							isAppInstalled = true;
							break;
						}
					}
					
					// アプリが入っていなければ、通常のリンク
					if( !isAppInstalled ){
						string url = "http://app-adforce.jp/ad/p/r?_site=YOUR_SITE_ID&_article=YOUR_ARTICLE_ID&_link=YOUR_LINK_ID&_image=YOUR_IMAGE_ID";
						// With no listed app installed, the fixed URL above opens instead of
						// linkText.
						Application.OpenURL (url);
					}
					else {
						//アプリあるなら、アプリスキームを使って開く
						Beltelio.Plugins.UrlOpenHelper.UrlOpenHelper.openApplicationUrl (linkText);
					}
									
				} else {
					Application.OpenURL( linkText );
				}
			} else {
				
				// 整数のパラメータ付き
				var match = _linkRegexIntParam.Match( linkText );
				// The greedy link group splits at the last '?', so 'Foo?x?12' gives link 'Foo?x'
				// and 12. int.Parse throws OverflowException for a digit run beyond int range.
				if (match.Success) {
					OpenLink (match.Groups ["link"].Value, int.Parse (match.Groups ["param"].Value));
					return;
				}
				
				// 文字列のパラメータ付き
				match = _linkRegexStringParam.Match( linkText );
				// Reached when the parameter is not all digits: 'Foo?a=1&b=2' gives link 'Foo' and
				// a LinkParam, while 'Foo?abc' parses no pairs and passes 'abc' as a string.
				if (match.Success) {
					string url = match.Groups ["link"].Value;
					string param = match.Groups ["param"].Value;
					
					// parameter parse
					var lp = new LinkParam (param);
					
					if (lp.IsSuccess ()) {
						OpenLink (url, lp);
					} else {
						OpenLink (url, param);
					}
					return;
				}
				
				// fallback
				OpenLink( linkText, null );
			}
		}
		
		private static void OpenLink (string linkName, object linkParam)
		{
			// Special-link names take priority over scene types.
			if (_dictSpecialLink.ContainsKey (linkName)) {
				_dictSpecialLink [linkName] (linkParam);
				return;
			}
			
			// Type.GetType needs a namespace-qualified name, plus the assembly name for types
			// outside the calling assembly and mscorlib; otherwise it returns null and the error
			// is logged.
			var t = System.Type.GetType (linkName);
			if (t != null && typeof(SceneRootBase).IsAssignableFrom (t)) {
				// IsSubclassOf excludes WindowSceneRoot itself, so only its subclasses are added
				// as overlays; other SceneRootBase types, SceneRootBase included, go through
				// ChangeScene.
				if (t.IsSubclassOf (typeof(WindowSceneRoot))) {
					// ウィンドウシーンは重ねて表示
					Debug.Log ("WindowSceneRoot");
					SceneManager.Instance.AddScene (t, null, linkParam);
				} else {
					// 普通のシーンは遷移
					Debug.Log ("Change Scene");
					SceneManager.Instance.ChangeScene (t, linkParam);
				}
			} else {
				Debug.LogError ("登録されていないシーンを開こうとしている:" + linkName);
			}
		}

		/// <summary>
		/// tapjoyのリンクを押した時の処理
		/// 今後、どこにあるかによって出し分けしたいなら、リンクパラメータで出し分けをおねがいします。
		/// </summary>
		public static void OpenTapjoy (object linkParam = null)
		{
			// Returns silently when the feature switch is off or the isAppleGuard flag is set, so
			// no placement opens.
			if (Beltelio.Util.FeatureSwitchUtil.IsEnable ("show_tapjoy") == false) {
				return;
			}
			
			// イエキヤ用
			if (Beltelio.Util.StoreUtil.isAppleGuard) {
				return;
			}
			
			var tapjoyManager = TapjoyManager.Instance;
			tapjoyManager.SetUserCode( MyUserData.Instance.userCode );
			tapjoyManager.OpenPlacement( ( error ) => {
				Debug.LogError( error );
				// The report gets an empty completion callback, and the generic error below is
				// shown without waiting for it.
				Cyvarix.Service.ErrorServiceGenerated.New( ).Report(
					"tapjoy", 
					null, 
					error, 
					string.Empty, 
					string.Empty, 
					MyUserData.Instance.id, 
					( ) => 
					{

					}
				);

				SystemMessageManager.Instance.HandleError( Metadata.CreateError( ) );

			} );
		}
	}
}
