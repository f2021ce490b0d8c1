/*
 * Owns one camera plus a UI root and a 3D root. It renders a single RenderBase at a time into a
 * new RenderTexture. The coroutines wait until _isRendering is false and claim the structure. They
 * set up the camera, wait two end-of-frame points, switch everything off again, and then either
 * hand the texture to the caller or drop it if Abort was requested. After that they free the
 * structure, lower jobCount, and destroy the textures that were queued for destruction while it
 * was busy.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System;
using Beltelio;
using Cyvarix;
using Cyvarix.Common;
using Cyvarix.Models.Data;

public class RenderStructure : MonoBehaviour
{
	#region const
	#endregion

	#region serialize
	/// <summary>
	/// 描画用カメラ
	/// </summary>
	[SerializeField]
	private Camera _renderCamera;
	/// <summary>
	/// UIのルート
	/// </summary>
	[SerializeField]
	private UIRoot _uiRoot;
	/// <summary>
	/// UITextureの親
	/// </summary>
	public Transform uiTextureRoot;
	/// <summary>
	/// モデルデータの親
	/// </summary>
	[SerializeField]
	private Transform _tranRenderRoot;
	#endregion

	#region private members

	/// <summary>
	///	 描画前から描画後までの生成されたRenderTextureを一時的に保持するキュー
	/// 次のレンダリング開始後から再生成を行う
	/// </summary>
	private Queue< RenderTexture > _renderTexturesToDestroy = new Queue<RenderTexture>();

	/// <summary>
	/// RenderManageが管理している予約数
	/// </summary>
	public int jobCount = 0;

	/// <summary>
	/// レンダリング中かどうか
	/// </summary>
	private bool _isRendering = false;

	/// <summary>
	/// 強制キャンセルをしたかどうか
	/// </summary>
	private bool _requestAbort  = false;

	/// <summary>
	/// 現在レンダリングしているレンダリング用クラスのインスタンス
	/// </summary>
	private RenderBase _currentRender;

	/// <summary>
	/// 強制キャンセル時のコールバック
	/// </summary>
	private RenderManager.OnRenderAbort _onRenderAbort = null;

	#endregion
	#region MonoBehaviour functions
	#endregion

	#region utility functions
	#endregion

	#region public functions
	public Transform GetRenderRoot()
	{
		return _tranRenderRoot;
	}

	/// <summary>
	/// レンダリング起動までにかかる時間を短くするために1回レンダリングを走らせる
	/// </summary>
	public void WarmUp()
	{
		// The flag is set before the coroutine starts, so a job requested in the same frame waits
		// for the warm-up to end.
		_isRendering = true;

		StartCoroutine ( CoWarmUp () );
	}

	/// <summary>
	/// レンダリング起動までにかかる時間を短くするコールチン
	/// </summary>
	IEnumerator CoWarmUp()
	{
		// A throwaway 16x16 target that is used only for this warm-up pass.
		var renderTexture = new RenderTexture(16, 16, 0, RenderTextureFormat.Default);

		_uiRoot.gameObject.SetActive( true );
		_renderCamera.gameObject.SetActive( true );
		_renderCamera.targetTexture = renderTexture;
		_renderCamera.aspect = 1;
		_renderCamera.backgroundColor = Color.white;

		// Both end-of-frame points must pass before the camera is switched off, the same as in the
		// render coroutines.
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();

		_renderCamera.gameObject.SetActive( false );
		_renderCamera.targetTexture = null;
		_uiRoot.gameObject.SetActive( false );
		_isRendering = false;
	}

	/// <summary>
	/// 2D用のRenderBaseからRenderTextureを生成する
	/// </summary>
	/// <param name="render">RenderBaseオブジェクト</param>
	/// <param name="renderTextureFormat">生成するRenderTextureのフォーマット</param>
	/// <param name="onRenderComplete">完了時のコールバック</param>
	/// <param name="onRenderAbort">強制キャンセル時のコールバック</param>
	public IEnumerator CoRenderFor2DObject( RenderBase render, RenderTextureFormat renderTextureFormat, RenderManager.OnRenderComplete onRenderComplete, RenderManager.OnRenderAbort onRenderAbort )
	{
		// Jobs on this structure run one after another. Each waiting coroutine checks the flag
		// again at every frame end.
		while( _isRendering ) 
		{
			yield return new WaitForEndOfFrame();
		}
		_onRenderAbort = onRenderAbort;
		_isRendering = true;
		_currentRender = render;

		var width = render.width;
		var height = render.height;
		var renderTexture = new RenderTexture(width, height, 0, renderTextureFormat);

		_renderCamera.targetTexture = renderTexture;
		// The camera's aspect ratio follows the texture: a 200x100 render gives 2.0.
		_renderCamera.aspect = (float)width/height;
		_renderCamera.backgroundColor = render.backgroundColor;
		// Fixing both the minimum and maximum UIRoot height to the texture height ties the UI's
		// scale to the texture's pixel height.
		_uiRoot.minimumHeight = height;
		_uiRoot.maximumHeight = height;

		_uiRoot.gameObject.SetActive( true );
		_renderCamera.gameObject.SetActive( true );

		render.BeforeRender();

		// 2wait必要
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();

		_renderCamera.gameObject.SetActive( false );
		_renderCamera.targetTexture = null;
		_uiRoot.gameObject.SetActive( false );

		// After an abort, the finished texture is released and queued instead of being passed to
		// onRenderComplete, and the flag is reset for the next job.
		if( _requestAbort )
		{
			DestroyRenderTexture( renderTexture );
			_requestAbort = false;
		}
		else 
		{
			onRenderComplete( renderTexture );
		}
		_currentRender = null;
		// The structure stays marked as rendering for one more frame after the callback before the
		// next job may start.
		yield return new WaitForEndOfFrame();
		_isRendering = false;
		// This balances the increment made in FindIdleRenderStructure when the job was bound.
		jobCount--;

		_onRenderAbort = null;
		DestroyRenderTexturesInQueue();
	}
	/// <summary>
	/// 3Dを含む横長オブジェクト用のRenderBaseからRenderTextureを生成する
	/// </summary>
	/// <param name="render">RenderBaseオブジェクト</param>
	/// <param name="renderTextureFormat">生成するRenderTextureのフォーマット</param>
	/// <param name="onRenderComplete">完了時のコールバック</param>
	/// <param name="onRenderAbort">強制キャンセル時のコールバック</param>
	public IEnumerator CoRenderFor3DObject( RenderBase render, RenderTextureFormat renderTextureFormat, RenderManager.OnRenderComplete onRenderComplete, RenderManager.OnRenderAbort onRenderAbort )
	{
		while( _isRendering ) 
		{
			yield return new WaitForEndOfFrame();
		}
		_onRenderAbort = onRenderAbort;
		_isRendering = true;
		_currentRender = render;

		var width = render.width;
		var height = render.height;
		// Unlike the 2D path, this texture gets a 16-bit depth buffer, and the 3D root is switched
		// on instead of the UI root.
		var renderTexture = new RenderTexture(width, height, 16, renderTextureFormat);

		_renderCamera.targetTexture = renderTexture;
		_renderCamera.aspect = (float)width/height;
		_renderCamera.backgroundColor = render.backgroundColor;

		_tranRenderRoot.gameObject.SetActive( true );
		_renderCamera.gameObject.SetActive( true );
		render.BeforeRender();

		// 2wait必要
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();

		_renderCamera.gameObject.SetActive( false );
		_renderCamera.targetTexture = null;
		_tranRenderRoot.gameObject.SetActive( false );

		if( _requestAbort )
		{
			DestroyRenderTexture( renderTexture );
			_requestAbort = false;
		}
		else 
		{
			onRenderComplete( renderTexture );
		}
		_currentRender = null;
		yield return new WaitForEndOfFrame();
		_isRendering = false;
		jobCount--;
		_onRenderAbort = null;
		DestroyRenderTexturesInQueue();
	}

	/// <summary>
	/// RenderTextureの破棄をする。
	/// </summary>
	public void DestroyRenderTexture( RenderTexture renderTexture )
	{
		if( renderTexture == null ) 
		{
			return;
		}
		// The GPU memory is freed at once, but Destroy waits until the structure is idle. A null
		// texture is ignored.
		renderTexture.Release();
		_renderTexturesToDestroy.Enqueue( renderTexture );

		DestroyRenderTexturesInQueue();
	}

	/// <summary>
	///	 描画前から描画後までの生成されたRenderTextureを一時的に保持するキュー
	/// 次のレンダリング開始後から再生成を行う
	/// </summary>
	public void DestroyRenderTexturesInQueue()
	{
		// While a job is running, destruction is put off. The end of each render coroutine empties
		// the queue.
		if( _isRendering ) 
		{
			return;
		}
		while( 0 < _renderTexturesToDestroy.Count ) 
		{
			var renderTexture = _renderTexturesToDestroy.Dequeue();
			UnityEngine.Object.Destroy( renderTexture );
		}
	}

	/// <summary>
	/// レンダリングを強制キャンセルする
	/// </summary>
	public void Abort()
	{
		// This does nothing while idle or during the warm-up, because no current render is set
		// then. The abort callback runs at most once per job.
		if( _isRendering && _currentRender != null ) 
		{
			_requestAbort = true;

			if( _onRenderAbort != null ) 
			{
				_onRenderAbort();
				_onRenderAbort = null;
			}

			// On resume the render running now is started again and the task reports success.
			var render = _currentRender;
			ApplicationManager.Instance.AddResumeTask( ( Task<int>.Callbacks callbacks, int lastResult ) => 
			                                          {
				render.RenderStart();
				callbacks.onFinish( Metadata.CreateSuccess() );
			} );
		}
	}

	#endregion
}
