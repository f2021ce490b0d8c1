/*
 * Drives one asynchronous render job for a subclass. RenderStart takes an id from GetHashCode,
 * registers it with RenderManager and hands itself to the subclass's renderDelegate along with
 * completion and abort callbacks. Worker keys added through AddWorker and work textures borrowed
 * through GetUITexture are tracked, so CheckCancel and ReleaseWorker can cancel and return them
 * together. CancelRender only sets a flag, which takes effect the next time CheckCancel runs,
 * either before rendering starts or when the result arrives. Format unbinds the id and empties it
 * afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class RenderBase : Beltelio.Scene.BaseScript
{
	[SerializeField]
	RenderContainer _parent = null;

	/// <summary> きれいなオブジェクトを使いまわしたくて作りました </summary>
	protected static readonly Color32 DEFAULT_BACKGROUND_COLOR = new Color32();

	/// <summary>
	/// Set by CancelRender and cleared only in ReleaseWorker, so a cancel stays pending until
	/// CheckCancel acts on it.
	/// </summary>
	bool _inCancel;
	List<UITexture> _usingTextures = new List<UITexture>();
	protected string _hashCode = string.Empty;

	public string hashCode
	{
		get { return _hashCode; }
	}

	Color32 _backgroundColor = DEFAULT_BACKGROUND_COLOR;
	public Color32 backgroundColor
	{
		get { return _backgroundColor; }
		protected set { _backgroundColor = value; }
	}

	public int width { get; protected set; }
	public int height { get; protected set; }
	public abstract RenderDelegate renderDelegate { get; }

	List<string> _workerKeys = new List<string>();

	public delegate void RenderDelegate(RenderBase render, RenderManager.OnRenderComplete onRenderComplete, RenderManager.OnRenderAbort onRenderAbort);
	public abstract void Work(object data);
	public abstract void BeforeRender();
	protected abstract void OnAbortRender();
	protected abstract void OnCompleteRender(RenderTexture texture);
	protected abstract void Release();

	protected void AddWorker(string workerKey)
	{
		_workerKeys.Add(workerKey);
	}

	protected UITexture GetUITexture()
	{
		// Uses the current _hashCode, which stays empty until RenderStart sets it.
		UITexture uiTexture = Beltelio.Singleton<RenderManager>.Instance.GetUITexture(_hashCode);
		_usingTextures.Add(uiTexture);

		return uiTexture;
	}

	public void CancelRender()
	{
		_inCancel = true;
	}

	/// <summary>
	/// キャンセルフラグが立っているかチェックする. 
	/// 立っていた場合, 全部.
	/// </summary>
	protected bool CheckCancel()
	{
		if (!_inCancel)
		{
			return false;
		}

		for (int i = 0; i < _workerKeys.Count; i++)
		{
			Beltelio.Singleton<RenderManager>.Instance.CancelRender(_workerKeys[i]);
		}

		_workerKeys.Clear();

		ReleaseWorker();

		// コールバックしたくないので, trueを返して終了.
		return true;
	}

	protected void ReleaseUsingTexture()
	{
		Beltelio.Singleton<RenderManager>.Instance.ReleaseUITextures(_usingTextures);
		_usingTextures.Clear();
	}

	public void RenderStart()
	{
		_hashCode = GetHashCode().ToString();

		Beltelio.Singleton<RenderManager>.Instance.BindRenderObject(_hashCode);

		if (CheckCancel())
		{
			return;
		}

		renderDelegate(this, delegate(RenderTexture texture)
			{
				// A cancel that arrived while rendering discards the finished texture here, so
				// OnCompleteRender is not called for it.
				if (CheckCancel())
				{
					Beltelio.Singleton<RenderManager>.Instance.DestroyRenderTexture(texture, _hashCode);
					return;
				}

				OnCompleteRender(texture);
				ReleaseWorker();
				return;
			},
			delegate()
			{
				OnAbortRender();
				return;
			}
		);
	}

	/// <summary> 作業テクスチャ解放!! </summary>
	void ReleaseWorker()
	{
		Release();
		ReleaseUsingTexture();
		width = 0;
		height = 0;
		_inCancel = false;
		_workerKeys.Clear();
		_parent.ReleaseWorker(this);
	}

	public override void Format()
	{
		base.Format();
		Beltelio.Singleton<RenderManager>.Instance.ReleaseRenderObject(_hashCode);
		_hashCode = string.Empty;
	}
}
