/*
 * Attaches a ball object under a configured root and a shadow under the avatar itself, putting
 * each on its parent's layer so it renders with it. The shadow is created once and reused, and
 * every AddShadow call resets its tilt, scale and position.
 */
using UnityEngine;
using Beltelio;
using Beltelio.Scene;
using Beltelio.Util;
using Cyvarix;
using Cyvarix.Animation;
using Cyvarix.UI.Scene;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using Cyvarix.Models.Enum;
using Cyvarix.Common;
using Debug = UnityEngine.Debug;

public class AssetBundleLoadingAvatar3D : Avatar3DBase
{
	private const float SHADOW_ANGLE = 7.0f;
	
	[SerializeField]
	private Transform _ballRoot;
	[SerializeField]
	private GameObject _shadowPrefab;
	private GameObject _shadowObj = null;
	private readonly Vector3 SHADOW_SCALE = new Vector3( 1.4f, 1.4f, 1.4f );
	
	public void AddSoccerBallObject( GameObject ball ) {
		if( _ballRoot != null ) {
			ObjectUtil.SetParentGameObject( ball, _ballRoot );
			NGUITools.SetLayer( ball, _ballRoot.gameObject.layer );
		}
	}
	
	public void AddShadow()
	{
		if( _shadowObj == null ) { // 初回生成
			// The shadow is created only while _shadowObj is null, so repeated calls reuse one
			// shadow instead of stacking new ones.
			_shadowObj = NGUITools.AddChild( this.gameObject, _shadowPrefab );
			NGUITools.SetLayer ( _shadowObj, this.gameObject.layer );
		}
		
		Transform shadow = _shadowObj.transform;
		shadow.localRotation = Quaternion.AngleAxis(SHADOW_ANGLE, Vector3.right);
		shadow.localScale = SHADOW_SCALE;
		shadow.localPosition = Vector3.zero;
	}
}
