/*
 * Composes one texture from layered part textures. The RenderData maps part type ids to a
 * ResourceData, holding an asset and a tint, and to a position. Work sizes the renderer from
 * textureSize and starts CoLoad, which loads every resource in parallel coroutines and starts
 * rendering once all of them have finished. BeforeRender draws one tinted UI texture for each
 * position whose part loaded, and completion or release unloads the loaded assets through
 * Param.Release.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Beltelio;
using Cyvarix.Assets;

public class RenderAvatarParts : RenderBase
{
    #region public class

    public class ResourceData
    {
        private AssetInfo _assetInfo;
        private CommonLoadingItem<Texture2D> _loadItem;

        public ResourceData(AssetInfo assetInfo, Color32 color)
        {
            _assetInfo = assetInfo;
            this.color = color;
        }

        public Color32 color { get; private set; }

        public IEnumerator Load()
        {
            // Releasing first means a repeated Load unloads the previous asset before loading
            // again.
            this.Release();
            _loadItem = CommonLoadingItem<Texture2D>.FromAssetInfo(_assetInfo);
            yield return _loadItem.Load();
        }

        public Texture2D GetTexture()
        {
            // Holds the loaded texture only between Load and Release; Release sets _loadItem to
            // null.
            return _loadItem.Result;
        }

        public void Release()
        {
            if (_loadItem != null)
            {
                _loadItem.Unload(true);
                _loadItem = null;
            }
        }
    }

    public class RenderData
    {
        public Dictionary<int, ResourceData> _dictResourceData = new Dictionary<int, ResourceData>();

        private Color32 _backgroundColor = DEFAULT_BACKGROUND_COLOR;

        public RenderData(Vector2 textureSize, Dictionary<int, Vector2> dictPartsTexturePosition)
        {
            this.textureSize = textureSize;
            this.dictPartsTexturePosition = dictPartsTexturePosition;
        }

        public Dictionary<int, ResourceData> dictResourceData
        {
            get { return _dictResourceData; }
        }

        /// <summary>背景色</summary>
        public Color32 backgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                // Alpha is always forced to 0, so setting (255, 0, 0, 255) stores (255, 0, 0, 0)
                // and the background stays transparent.
                value.a = 0;
                _backgroundColor = value;
            }
        }

        /// <summary>テクスチャサイズ</summary>
        public Vector2 textureSize { get; private set; }
        /// <summary>パーツテクスチャーのポジション</summary>
        public Dictionary<int, Vector2> dictPartsTexturePosition { get; private set; }

		/// <summary>
		/// Unloads every resource but keeps the dictionary entries, so each one can be loaded
		/// again.
		/// </summary>
		public void Release()
		{
            foreach (var resourceData in dictResourceData.Values)
            {
                resourceData.Release();
            }
		}
    }

    public class Param
    {
        public Param(RenderManager.OnRenderComplete onComplete, RenderData renderData)
        {
            this.onComplete = onComplete;
            this.renderData = renderData;
        }

        public RenderManager.OnRenderComplete onComplete { get; private set; }
        public RenderData renderData { get; private set; }

        public void Release()
        {
            onComplete = null;
            // The null check makes a second call harmless. OnCompleteRender calls this and then
            // Release calls it again, and the second call finds renderData already null.
            if (renderData != null)
            {
                renderData.Release();
            }
            renderData = null;
        }
    }

    #endregion public class

    #region 変数

    private Param _param;
    #endregion 変数

    #region プロパティ

    public override RenderDelegate renderDelegate
    {
        get { return Singleton<RenderManager>.Instance.RenderFor2DObject; }
    }
    #endregion プロパティ

    /// <summary>生成処理</summary>
    public override void Work(object param)
    {
        // パラメータを格納
        _param = param as Param;

        Vector2 textureSize = _param.renderData.textureSize;
        width = (int)textureSize.x;
        height = (int)textureSize.y;
        // The background colour always arrives here with zero alpha because of the setter.
        backgroundColor = _param.renderData.backgroundColor;

        StartCoroutine(this.CoLoad());
    }

    private IEnumerator CoLoad()
    {
        Dictionary<int, ResourceData> dictResourceData = _param.renderData.dictResourceData;
        List<IEnumerator> listCoroutine = new List<IEnumerator>(dictResourceData.Count);
        int countFinished = 0;
        foreach (var p in dictResourceData)
        {
            // Each load is wrapped so that its completion adds one to countFinished.
            listCoroutine.Add(p.Value.Load().ContinueWith(_ => countFinished++, p));
        }

        int countCoroutine = listCoroutine.Count;
        // All coroutines start only after the list is complete, so countCoroutine is fixed before
        // any of them can finish.
        for (int i = 0; i < countCoroutine; i++)
        {
            StartCoroutine(listCoroutine[i]);
        }

        // Waits one frame at a time until every load has counted in; with no resources, rendering
        // starts at once.
        while (countFinished < countCoroutine)
        {
            yield return null;
        }
        listCoroutine.Clear();

        // 描画開始
        RenderStart();
    }

    /// <summary>描画前にしたい処理</summary>
    public override void BeforeRender()
    {
        int convX = -this.width / 2;
        int convY = this.height / 2;
        Dictionary<int, ResourceData> dictResourceData = _param.renderData.dictResourceData;
        Dictionary<int, Vector2> dictPartsTexturePosition = _param.renderData.dictPartsTexturePosition;

        // The loop walks positions, not resources: a loaded part without a position is not drawn,
        // and a position whose resource or texture is missing logs a warning and is skipped.
        foreach (var p in dictPartsTexturePosition)
        {
            int partsType = p.Key;
            Vector2 texturePosition = p.Value;

            ResourceData resourceData = null;
            if (!dictResourceData.TryGetValue(partsType, out resourceData))
            {
                Debug.LogWarning("no value for " + partsType);
                continue;
            }

            //リソースからテクスチャを取得して設定する 
            var texture = resourceData.GetTexture();
            if (texture == null)
            {
                Debug.LogWarning("no texture for " + partsType);
                continue;
            }

            var uiTexture = GetUITexture();
            uiTexture.mainTexture = texture;
            // Unlike RenderAtlas, y is not negated. A 256×256 output with a part at (10, -20)
            // places it at (-118, 108).
            uiTexture.transform.localPosition = new Vector3(texturePosition.x + convX, texturePosition.y + convY, 0F);
            // Each part is drawn at its own texture size, not scaled to the output.
            uiTexture.width = texture.width;
            uiTexture.height = texture.height;
            uiTexture.color = resourceData.color;
        }
    }

    #region override

    /// <summary>描画を中断した際に呼ばれる</summary>
    protected override void OnAbortRender()
    {
        ReleaseUsingTexture();
    }

    /// <summary>描画完了時に呼ばれる</summary>
    protected override void OnCompleteRender(RenderTexture texture)
    {
        // The callback runs before the assets are unloaded; the later Release call then finds
        // renderData already cleared.
        _param.onComplete(texture);
        _param.Release();
    }

    /// <summary>リソースを解放するメソッド</summary>
    protected override void Release()
    {
        _param.Release();
        _param = null;
    }
    #endregion override
}
