/*
 * Accepts render requests from callers and sends each kind to its own RenderContainer, returning a
 * key that can later cancel the request. Render work is spread over a fixed set of RenderStructure
 * objects built in Init. A RenderBase first binds a string id to the least-busy structure with
 * BindRenderObject, then uses that id in RenderFor2DObject or RenderFor3DObject to run a coroutine
 * on the structure, and finally calls ReleaseRenderObject. It also pools UITexture objects that
 * are lent under each structure's uiTextureRoot, and aborts every structure when the application
 * pauses.
 */
using System.Collections.Generic;
using Beltelio;
using Util = Beltelio.Util;
using UnityEngine;
using Cyvarix;
using Beltelio.Avatar;
using Cyvarix.UI;
using Cyvarix.Common;
using Cyvarix.Model;
using System.Linq;

public class RenderManager : Singleton<RenderManager>
{
	/// <summary>
	/// レンダリング結果をRenderTextureで返すコールバックのデリゲート
	/// </summary>
	/// <param name="texture">レンダリング結果</param>
	public delegate void OnRenderComplete( RenderTexture texture );

	/// <summary>
	/// レンダリング結果をRenderTextureとリストで返すコールバックのデリゲート
	/// </summary>
	/// <param name="texture">レンダリング結果</param>
	/// <param name="spriteDataList">スライス位置情報</param>
	public delegate void OnRenderAtlasComplete( RenderTexture texture, List<UISpriteData> spriteDataList );

	/// <summary>
	/// レンダリング処理が強制キャンセルされた時のデリゲート
	/// </summary>
	public delegate void OnRenderAbort();

	#region const
	#endregion

	#region serialize
	[SerializeField]
	private UITexture _uiTexturePrefab;

	/// <summary>
	/// レンダリング用構造のルートの親
	/// </summary>
	[SerializeField]
	private Transform _renderStructureRoot;

	/// <summary>
	/// レンダリング用構造のプレハブ
	/// </summary>
	[SerializeField]
	private RenderStructure _renderStructurePrefab;

	/// <summary>
	/// RenderAtlasのレンダリング処理を管理するコンテナ
	/// </summary>
	[SerializeField]
	private RenderContainer _renderAtlasContainer;
	/// <summary>
	/// RenderAvatarIconのレンダリング処理を管理するコンテナ
	/// </summary>
	[SerializeField]
	private RenderContainer _renderAvatarIconContainer;
	/// <summary>
	/// RenderAvatarPartsのレンダリング処理を管理するコンテナ
	/// </summary>
	[SerializeField]
	private RenderContainer _renderAvatarPartsContainer;
	#endregion

	#region private members
	/// <summary>
	///	プーリングされているUITextureのリスト
	/// </summary>
	private List<UITexture> _poolingTextures = new List<UITexture>();

	/// <summary>
	/// レンダリング用構造の幅のマージン
	/// </summary>
	private readonly float _renderStructureWidthMergin = 5f;

	/// <summary>
	/// レンダリング用構造の作成数
	/// </summary>
	[SerializeField]
	private int _renderStructureCapacity = 1;

	/// <summary>
	///	レンダリング用構造のList
	/// </summary>
	private List<RenderStructure> _renderStructureList = new List<RenderStructure>();

	/// <summary>
	///	レンダリングのIDとレンダリング用構造を紐付けるマップ
	/// </summary>
	private Dictionary< string, RenderStructure > _renderStructureMap = new Dictionary<string, RenderStructure>();

	/// <summary>
	/// Starts as Default and becomes ARGB32 in Init when the device supports it. Every
	/// RenderTexture made by the structures uses this format.
	/// </summary>
	RenderTextureFormat _format = RenderTextureFormat.Default;

	public RenderTextureFormat renderTextureFormat {
		get { return _format; }
	}

	#endregion
	#region MonoBehaviour functions
	#endregion

	#region utility functions
	#endregion

	#region public functions

	public override void Init()
	{
		base.Init();

		// Registers for pause notifications so that OnPause can abort in-flight renders.
		ApplicationManager.Instance.onPause += OnPause;
		if( SystemInfo.SupportsRenderTextureFormat( RenderTextureFormat.ARGB32 ) ) 
		{
			_format = RenderTextureFormat.ARGB32;
		}
		// At least one structure is always built. FindIdleRenderStructure falls back to index 0,
		// so that index must exist.
		_renderStructureCapacity = Mathf.Max( _renderStructureCapacity, 1 );
		for( int i = 0; i < _renderStructureCapacity; ++i )
		{
			var obj = Util.ObjectUtil.CloneGameObject<RenderStructure>( _renderStructurePrefab, _renderStructureRoot );
			_renderStructureList.Add( obj );

			// Each structure starts a warm-up render right away and counts as busy until it ends,
			// so early jobs on it wait.
			obj.WarmUp();

			// Places structure i at x = 5 * i, so a third structure sits at x = 10. This keeps the
			// structures' contents apart.
			_renderStructureList[i].transform.localPosition = new Vector3(_renderStructureWidthMergin * i, 0, 0);
		}
	}

	void OnPause( bool isPause )
	{
		if( isPause ) 
		{
			// Every structure is told to abort, and Abort only acts on one that is rendering a job
			// right now.
			foreach( var render in _renderStructureList ) 
			{
				render.Abort();
			}
		}
	}

	public void CancelRender( string workerKey )
	{
		// The containers are tried in this order, and the first one whose prefix appears in the
		// key handles it. A key that matches no prefix is ignored without any error.
		if( _renderAvatarIconContainer.CancelRender( workerKey ) ) 
		{
			return;
		}
		if( _renderAvatarPartsContainer.CancelRender( workerKey ) ) 
		{
			return;
		}
		if( _renderAtlasContainer.CancelRender( workerKey ) ) 
		{
			return;
		}
	}
	/// <summary>
	/// アバターパーツのレンダリング予約をする
	/// </summary>
	/// <returns>キャンセル用キー</returns>
	/// <param name="callback">完了時のコールバック</param>
	/// <param name="renderData">レンダリングに必要なデータ</param>
	public string RenderForAvatarParts( OnRenderComplete callback, RenderAvatarParts.RenderData renderData )
	{
		// The request is queued first, and WorkNextWorker then starts it at once only if its
		// container has a free pooled object. Otherwise the request waits until ReleaseWorker
		// frees one. In both cases the key is returned right away.
		var key  = _renderAvatarPartsContainer.AddWorkerData( new RenderAvatarParts.Param( callback, renderData ) );
		_renderAvatarPartsContainer.WorkNextWorker();

		return key;
	}
	/// <summary>
	/// アバターのアイコンのレンダリング予約をする
	/// </summary>
	/// <returns>キャンセル用キー</returns>
	/// <param name="callback">完了時のコールバック</param>
	/// <param name="npcId">NPCID</param>
	/// <param name="setting">セッティング（背景透明オンオフなど）</param>
	public string RenderForAvatarIcon( OnRenderComplete callback, int npcId, RenderAvatarIcon.Setting setting = null )
	{
		var renderData = new RenderAvatarIcon.RenderDataByNpcId( npcId );
		// When no setting is passed, a default RenderAvatarIcon.Setting is used. The same applies
		// to the other icon and atlas overloads.
		var key = _renderAvatarIconContainer.AddWorkerData( new RenderAvatarIcon.Param( callback, renderData, setting ?? new RenderAvatarIcon.Setting() ) );
		_renderAvatarIconContainer.WorkNextWorker();

		return key;
	}
	/// <summary>
	/// アバターのアイコンのレンダリング予約をする
	/// </summary>
	/// <returns>キャンセル用キー</returns>
	/// <param name="callback">完了時のコールバック</param>
	/// <param name="renderingAvatar3DData">レンダリングに必要なデータ</param>
	/// <param name="setting">セッティング（背景透明オンオフなど）</param>
	public string RenderForAvatarIcon( OnRenderComplete callback, RenderingAvatar3DData renderingAvatar3DData, RenderAvatarIcon.Setting setting = null )
	{
		var renderData = new RenderAvatarIcon.RenderDataByRenderingAvatarData( renderingAvatar3DData );
		var key = _renderAvatarIconContainer.AddWorkerData( new RenderAvatarIcon.Param( callback, renderData, setting ?? new RenderAvatarIcon.Setting() ) );
		_renderAvatarIconContainer.WorkNextWorker();

		return key;
	}
	/// <summary>
	/// アバターのアイコンのレンダリング予約をする
	/// </summary>
	/// <returns>キャンセル用キー</returns>
	/// <param name="callback">完了時のコールバック</param>
	/// <param name="avatar">アバター</param>
	/// <param name="setting">セッティング（背景透明オンオフなど）</param>
	public string RenderForAvatarIcon( OnRenderComplete callback, Avatar3DBase avatar, RenderAvatarIcon.Setting setting = null )
	{
		var renderData = new RenderAvatarIcon.RenderDataBy3DAvatar( avatar );
		var key = _renderAvatarIconContainer.AddWorkerData( new RenderAvatarIcon.Param( callback, renderData, setting ?? new RenderAvatarIcon.Setting() ) );

		_renderAvatarIconContainer.WorkNextWorker();

		return key;
	}
	/// <summary>
	/// アバターのアイコンのレンダリング予約をする
	/// </summary>
	/// <returns>キャンセル用キー</returns>
	/// <param name="callback">完了時のコールバック</param>
	/// <param name="dictPlayerAvatar">プレイヤーのアバター達</param>
	/// <param name="dictPlayerAvatarData">プレイヤーのアバターのデータ達</param>
	/// <param name="dictHeadCoachAvatar">監督のアバター達</param>
	/// <param name="dictHeadCoachAvatarData">監督のアバターのデータ達</param>
	/// <param name="dictNpcAvatar">NPCのアバター達</param>
	/// <param name="npcIds">表示依頼をしているNPCID</param>
	/// <param name="setting">セッティング（背景透明オンオフなど）</param>
	public string RenderForAvatarIconAtlas( OnRenderAtlasComplete callback, Dictionary<long, PlayerAvatar3D> dictPlayerAvatar = null, Dictionary<long, RenderingAvatar3DData> dictPlayerAvatarData = null, Dictionary<long, HeadCoachAvatar3D> dictHeadCoachAvatar = null, Dictionary<long, RenderingAvatar3DData> dictHeadCoachAvatarData = null, Dictionary<int, Avatar3DBase> dictNpcAvatar = null, List<int> npcIds = null, RenderAvatarIcon.Setting setting = null )
	{
		// Any of the dictionaries and the id list may be null. They are passed to
		// RenderAtlas.RenderData unchanged.
		var renderData = new RenderAtlas.RenderData( dictPlayerAvatar, dictPlayerAvatarData, dictHeadCoachAvatar, dictHeadCoachAvatarData, dictNpcAvatar, npcIds );
		var key = _renderAtlasContainer.AddWorkerData( new RenderAtlas.Param(callback, renderData,setting ?? new RenderAvatarIcon.Setting() ) );
		_renderAtlasContainer.WorkNextWorker();

		return key;
	}

	/// <summary>
	/// 2D用のRenderBaseからRenderTextureを生成する
	/// </summary>
	/// <param name="render">RenderBaseオブジェクト</param>
	/// <param name="onRenderComplete">完了時のコールバック</param>
	/// <param name="onRenderAbort">強制キャンセル時のコールバック</param>
	public void RenderFor2DObject( RenderBase render, OnRenderComplete onRenderComplete, OnRenderAbort onRenderAbort )
	{
		// render.hashCode must have been bound through BindRenderObject. Otherwise only an error
		// is logged, and neither callback is ever called.
		if( !_renderStructureMap.ContainsKey( render.hashCode ) )
		{
			Debug.LogError("Bad RenderBase. No render structure is assigned.");

			return;
		}

		var s = _renderStructureMap[render.hashCode];
		// The coroutine runs on this manager's GameObject, not on the structure's. It waits until
		// that structure has finished any earlier job.
		StartCoroutine( s.CoRenderFor2DObject( render, renderTextureFormat, onRenderComplete, onRenderAbort ) );
	}
	/// <summary>
	/// 3Dを含むRenderBaseからRenderTextureを生成する
	/// </summary>
	/// <param name="render">RenderBaseオブジェクト</param>
	/// <param name="onRenderComplete">完了時のコールバック</param>
	/// <param name="onRenderAbort">強制キャンセル時のコールバック</param>
	public void RenderFor3DObject( RenderBase render, OnRenderComplete onRenderComplete, OnRenderAbort onRenderAbort )
	{
		if( !_renderStructureMap.ContainsKey( render.hashCode ) )
		{
			Debug.LogError("Bad RenderBase. No render structure is assigned.");

			return;
		}

		var s = _renderStructureMap[render.hashCode];
		// The same flow as RenderFor2DObject, but this coroutine renders the 3D root with a depth
		// buffer instead of the UI root.
		StartCoroutine( s.CoRenderFor3DObject( render, renderTextureFormat, onRenderComplete, onRenderAbort ) );
	}

	/// <summary>
	/// idを紐付けられているRenderStructureのプールからUITextureを取得する。
	/// </summary>
	/// <param name="id">取得するUITextureを持っているRenderStructureの紐付けされているID</param>
	public UITexture GetUITexture( string id )
	{
		if( !_renderStructureMap.ContainsKey( id ) )
		{
			Debug.LogError("Bad RenderBase. No render structure is assigned.");
			return null;
		}

		UITexture uiTexture = null;
		// The oldest pooled texture is reused first. It is moved under this structure's
		// uiTextureRoot and its transform is reset, because a released texture keeps its old
		// parent.
		if( 0 < _poolingTextures.Count ) 
		{
			uiTexture = _poolingTextures[0];
			_poolingTextures.RemoveAt(0);

			var tran = uiTexture.gameObject.transform;
			tran.parent = _renderStructureMap[id].uiTextureRoot;
			Util.ObjectUtil.InitTransform( tran );
		}
		else
		{
			// When the pool is empty, a new copy of the prefab is made directly under the
			// structure's uiTextureRoot.
			uiTexture = Util.ObjectUtil.CloneGameObject<UITexture>( _uiTexturePrefab, _renderStructureMap[id].uiTextureRoot );
		}

		uiTexture.gameObject.SetActive( true );
		return uiTexture;
	}

	/// <summary>
	/// UITextureのRenderStructureへの紐付けを解除し、プールする。
	/// </summary>
	public void ReleaseUITexture( UITexture uiTexture )
	{
		if( uiTexture != null ) 
		{
			// Clearing mainTexture drops the reference to the rendered texture, whose lifetime is
			// handled through DestroyRenderTexture. A null argument is ignored.
			uiTexture.mainTexture = null;
			uiTexture.gameObject.SetActive( false );
			_poolingTextures.Add( uiTexture );
		}
	}
	public void ReleaseUITextures( List<UITexture> uiTextures )
	{
		if( uiTextures == null )
		{
			return;
		}

		foreach( var t in uiTextures ) 
		{
			ReleaseUITexture( t );
		}
	}

	/// <summary>
	/// idを紐付けられているRenderStructureがrenderTextureをDestroyする。
	/// </summary>
	/// <param name="id">RenderTextureを持っているRenderStructureの紐付けされているID</param>
	public void DestroyRenderTexture( RenderTexture renderTexture, string id )
	{
		if( !_renderStructureMap.ContainsKey( id )) 
		{
			Debug.LogError("Bad RenderBase. No render structure is assigned.");
			return;
		}

		// The structure releases the texture at once, but destroys it only once that structure is
		// no longer rendering.
		_renderStructureMap[id].DestroyRenderTexture( renderTexture );
	}

	/// <summary>
	/// idを紐付けられているRenderStructureのRenderRootを取得する。
	/// </summary>
	/// <param name="id">RenderStructureの紐付けされているID</param>
	public Transform GetRenderRoot( string id )
	{
		if( !_renderStructureMap.ContainsKey( id ) )
		{
			Debug.LogError("Bad RenderBase. No render structure is assigned.");
			// For an unbound id, the shared parent of all structures is returned instead of null,
			// so callers still get a usable Transform.
			return _renderStructureRoot.transform;
		}
		return _renderStructureMap[id].GetRenderRoot();
	}

	/// <summary>
	/// 次にレンダリングできるRenderStructureにidとの紐付けをする
	/// </summary>
	/// <param name="id">RenderStructureを紐付けるID</param>
	public void BindRenderObject( string id )
	{
		// Binding an id again replaces its earlier structure. Each bind raises the chosen
		// structure's jobCount, and a finished render coroutine on that structure lowers it again.
		_renderStructureMap[id] = FindIdleRenderStructure();
	}

	/// <summary>
	/// 最も時間がかからないと予測されるRenderStructureを探して返す。
	/// </summary>
	/// <returns>時間がかからないと予測されるRenderStructure</returns>
	RenderStructure FindIdleRenderStructure()
	{
		// Chooses the structure with the lowest jobCount, and on a tie the earliest one in the
		// list wins. For counts [2, 0, 1] it picks index 1 and raises its count to 1.
		var jobMinimum = int.MaxValue;
		RenderStructure s = null;

		foreach( var r in _renderStructureList )
		{
			if( jobMinimum > r.jobCount )
			{
				jobMinimum = r.jobCount;
				s = r;
			}
		}

		if( s != null )
		{
			s.jobCount++;
			return s;
		}

		// This fallback is reached only when every count equals int.MaxValue. It returns the first
		// structure without changing its jobCount.
		return _renderStructureList[0];
	}

	/// <summary>
	/// 引数で渡されたidが紐付けられているRenderStructureを解放して返す。（プールなし）
	/// </summary>
	/// <param name="id">解放するRenderStructureの紐付けされているID</param>
	public void ReleaseRenderObject( string id )
	{
		if( !_renderStructureMap.ContainsKey( id ) )
		{
			Debug.LogError("Bad RenderBase. No render structure is assigned.");
			return;
		}

		// Only the id mapping is removed. The structure's jobCount and any textures it still holds
		// are left as they are.
		_renderStructureMap.Remove( id );
	}
	#endregion
}
