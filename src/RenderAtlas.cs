/*
 * Renders many avatar icons and packs them into one atlas texture with a sprite rect per icon.
 * Work starts a coroutine that queues an icon-render worker for each entry in the RenderData
 * collections and counts their completions down. Each completion stores its texture through
 * AddUnitTexture. Once all have reported, Preparation picks an atlas size, SetRectSpriteData gives
 * each texture a grid cell, and RenderStart draws. BeforeRender places one UI texture per unit at
 * its cell, OnCompleteRender passes the atlas and the sprite data to the caller, and Release
 * destroys the unit textures.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Beltelio;

public class RenderAtlas : RenderBase
{
    /// <summary>
    /// Pairs one rendered icon texture with the sprite data that names it; the rect inside the
    /// sprite data is filled later by SetRectSpriteData.
    /// </summary>
    public class AtlasUnitTexture
    {
        public AtlasUnitTexture(string spriteName, RenderTexture texture)
        {
            this.texture = texture;
            this.spriteData = new UISpriteData();
            this.spriteData.name = spriteName;
        }
        public RenderTexture texture { get; private set; }
        public UISpriteData spriteData { get; private set; }

        /// <summary>
        /// Only drops the references; RenderAtlas.Release destroys the texture before calling this.
        /// </summary>
        public void Release()
        {
            texture = null;
            spriteData = null;
        }
    }

    #region RenderData

    /// <summary>
    /// Any of these collections may be null; CoCreateAvatarIcons skips a null collection.
    /// </summary>
    public class RenderData
    {
        public RenderData
        (
            Dictionary<long, PlayerAvatar3D> dictPlayerAvatar,
            Dictionary<long, RenderingAvatar3DData> dictPlayerAvatarData,
            Dictionary<long, HeadCoachAvatar3D> dictHeadCoachAvatar,
			Dictionary<long, RenderingAvatar3DData> dictHeadCoachAvatarData,
			Dictionary<int, Avatar3DBase> dictNpcAvatar,
			List<int> npcIds
        )
        {
            this.dictPlayerAvatar = dictPlayerAvatar;
            this.dictPlayerAvatarData = dictPlayerAvatarData;
            this.dictHeadCoachAvatar = dictHeadCoachAvatar;
			this.dictHeadCoachAvatarData = dictHeadCoachAvatarData;
            this.dictNpcAvatar = dictNpcAvatar;
			this.npcIds = npcIds;
        }

        /// <summary>プレイヤーアバター</summary>
        public Dictionary<long, PlayerAvatar3D> dictPlayerAvatar { get; private set; }
        /// <summary>プレイヤーアバターデータ</summary>
        public Dictionary<long, RenderingAvatar3DData> dictPlayerAvatarData { get; private set; }
        /// <summary>監督アバター</summary>
        public Dictionary<long, HeadCoachAvatar3D> dictHeadCoachAvatar { get; private set; }
        public Dictionary<long, RenderingAvatar3DData> dictHeadCoachAvatarData { get; private set; }
        /// <summary>Ｎｐｃアバター</summary>
        public Dictionary<int, Avatar3DBase> dictNpcAvatar { get; private set; }
		/// <summary>
		/// NPC ids rendered from the id alone. They are named with GetNPCAvatarIconSpriteName, like
		/// the dictNpcAvatar keys, so an id present in both gives two units with the same sprite
		/// name.
		/// </summary>
		public List<int> npcIds { get; private set; }
	}
    #endregion RenderData

    #region Param

    public class Param
    {
        public Param(
            RenderManager.OnRenderAtlasComplete onComplete,
            RenderData renderData,
            RenderAvatarIcon.Setting setting
        )
        {
            this.onComplete = onComplete;
            this.renderData = renderData;
            this.setting = setting;
        }

        public RenderManager.OnRenderAtlasComplete onComplete { get; private set; }
        public RenderData renderData { get; private set; }
        public RenderAvatarIcon.Setting setting { get; private set; }

        public void Release()
        {
            onComplete = null;
            renderData = null;
			setting = null;
        }
    }

    #endregion Param

    #region delegate

    public delegate string GetAvatarIconSpriteNameDelegate(long id);
    public delegate void OnRenderAvatarIconComplete();

    #endregion delegate

    #region 定数

    /// <summary>アトラスの余白</summary>
    private const int PADDING = 2;
    /// <summary>
    /// Candidate atlas edge lengths in ascending order; CalcAtlasSize walks them by index, and the
    /// last one is the fallback when nothing fits.
    /// </summary>
    private static readonly List<int> ATLAS_SIZE_LIST = new List<int>() { 128, 256, 512, 1024, 2048 };

    #endregion 定数

    #region public method

    /// <summary>プレイヤーアバター名を取得する</summary>
    public static string GetPlayerAvatarIconSpriteName(long playerId)
    {
        // The prefix keeps player, coach and NPC names apart, so player 42 becomes "player_42".
        // The avatar dictionary and the avatar-data dictionary share this function, so the same id
        // in both produces duplicate names.
        return string.Format("player_{0}", playerId);
    }

    /// <summary>監督アバター名を取得する</summary>
    public static string GetHeadCoachAvatarIconSpriteName(long teamCoachId)
    {
        return string.Format("coach_{0}", teamCoachId);
    }
    
    /// <summary>Ｎｐｃアバター名を取得する</summary>
    public static string GetNPCAvatarIconSpriteName(int npcId)
    {
        return string.Format("npc_{0}", npcId);
    }

    #endregion public method

    #region 変数

    /// <summary>
    /// Set in Work and cleared in Release.
    /// </summary>
    private Param _param;
    /// <summary>
    /// Filled in the order workers finish, not the input order, and that order decides each unit's
    /// cell.
    /// </summary>
    private List<AtlasUnitTexture> _atlasUnitTextureList = new List<AtlasUnitTexture>();

    #endregion 変数

    #region プロパティ

    public override RenderDelegate renderDelegate
    {
        get { return Singleton<RenderManager>.Instance.RenderFor2DObject; }
    }

    #endregion プロパティ

    /// <summary>
    /// 生成処理
    /// </summary>
    public override void Work(object param)
    {
        // パラメータを格納
        _param = param as Param;

        // アバターアイコン生成待ち
        StartCoroutine(this.CoCreateAvatarIcons(_param.renderData, _param.setting, () =>
        {
            // A cancel during the wait stops here, before any atlas size or rect is computed.
            if (this.CheckCancel()) return;

            // 準備処理
            this.Preparation(_param.setting);

            // 描画開始
            this.RenderStart();
        }));
    }

    /// <summary>
    /// finished is raised by each collection's count, and each worker's callback lowers it by one.
    /// The loop below waits until the counter is back at zero, so callback runs only after every
    /// icon has gone through AddUnitTexture. When all collections are null or empty, callback runs
    /// at once with an empty list.
    /// </summary>
    private IEnumerator CoCreateAvatarIcons(RenderData renderData, RenderAvatarIcon.Setting setting, OnRenderAvatarIconComplete callback)
    {
        int finished = 0;
        if (renderData.dictPlayerAvatarData != null)
        {
            finished += renderData.dictPlayerAvatarData.Count;
            this.CreateAvatarIcons(GetPlayerAvatarIconSpriteName, renderData.dictPlayerAvatarData, setting, () => { finished--; } );
        }
        if (renderData.dictPlayerAvatar != null)
        {
            finished += renderData.dictPlayerAvatar.Count;
            this.CreateAvatarIcons(GetPlayerAvatarIconSpriteName, renderData.dictPlayerAvatar, setting, () => { finished--; } );
        }
        if (renderData.dictHeadCoachAvatarData != null)
        {
            finished += renderData.dictHeadCoachAvatarData.Count;
            this.CreateAvatarIcons(GetHeadCoachAvatarIconSpriteName, renderData.dictHeadCoachAvatarData, setting, () => { finished--; } );
        }
        if (renderData.dictHeadCoachAvatar != null)
        {
            finished += renderData.dictHeadCoachAvatar.Count;
            this.CreateAvatarIcons(GetHeadCoachAvatarIconSpriteName, renderData.dictHeadCoachAvatar, setting, () => { finished--; } );
        }
		if (renderData.npcIds != null)
		{
			finished += renderData.npcIds.Count;
			this.CreateAvatarIcons(renderData.npcIds, setting, () => { finished--; });
		}
		if (renderData.dictNpcAvatar != null)
        {
            finished += renderData.dictNpcAvatar.Count;
            this.CreateAvatarIcons(renderData.dictNpcAvatar, setting, () => { finished--; } );
        }

        // Polls once per end of frame; a worker that never reports keeps this waiting until
        // cancellation, and a cancel exits without calling callback.
        while (0 < finished)
        {
            if (this.CheckCancel()) yield break;
            yield return new WaitForEndOfFrame();
        }

        // Preparation and RenderStart run from here through the lambda built in Work.
        callback.Invoke();
    }

    /// <summary>プレイヤーアバターアイコンを生成する</summary>
    private void CreateAvatarIcons(
        GetAvatarIconSpriteNameDelegate getSpriteNameDelegate,
        Dictionary<long, RenderingAvatar3DData> dictAvatarData,
        RenderAvatarIcon.Setting setting,
        OnRenderAvatarIconComplete callback
    )
    {
        // Only maps each key to a sprite name and forwards it to the matching CreateAvatarIcon
        // overload; the other CreateAvatarIcons overloads do the same for their input types.
        foreach (var item in dictAvatarData)
        {
            this.CreateAvatarIcon(item.Value, getSpriteNameDelegate(item.Key), setting, callback);
        }
    }

	/// <summary>Ｎｐｃアバターアイコンを生成する</summary>
	private void CreateAvatarIcons(
		List<int> npcIds,
		RenderAvatarIcon.Setting setting,
		OnRenderAvatarIconComplete callback
		)
	{
		foreach (var item in npcIds)
		{
			this.CreateAvatarIcon(item, GetNPCAvatarIconSpriteName(item), setting, callback);
		}
	}

    /// <summary>プレイヤーアバターアイコンを生成する</summary>
    private void CreateAvatarIcons<T>(
        GetAvatarIconSpriteNameDelegate getSpriteNameDelegate,
        Dictionary<long, T> dictAvatar,
        RenderAvatarIcon.Setting setting,
        OnRenderAvatarIconComplete callback
    )
        where T : Avatar3DBase
    {
        foreach (var item in dictAvatar)
        {
            this.CreateAvatarIcon(item.Value, getSpriteNameDelegate(item.Key), setting, callback);
        }
    }

    /// <summary>アバターアイコンを生成する</summary>
    private void CreateAvatarIcons<T>(
        Dictionary<int, T> dictAvatar,
        RenderAvatarIcon.Setting setting,
        OnRenderAvatarIconComplete callback
    )
        where T : Avatar3DBase
    {
        foreach (var item in dictAvatar)
        {
            this.CreateAvatarIcon(item.Value, GetNPCAvatarIconSpriteName(item.Key), setting, callback);
        }
    }

    /// <summary>アバターアイコンを生成する</summary>
    private void CreateAvatarIcon(
        RenderingAvatar3DData avatarData,
        string spriteName,
        RenderAvatarIcon.Setting setting,
        OnRenderAvatarIconComplete callback
    )
    {
        // The worker's completion first records the texture, then invokes callback, which lowers
        // the counter in CoCreateAvatarIcons.
        this.AddWorker(Singleton<RenderManager>.Instance.RenderForAvatarIcon(
            (RenderTexture texture) =>
            {
                this.AddUnitTexture(spriteName, texture);
                callback.Invoke();
            },
            avatarData,
            setting));
    }

    /// <summary>Ｎｐｃアバターアイコンを生成する</summary>
    private void CreateAvatarIcon(
        int npcId,
        string spriteName,
        RenderAvatarIcon.Setting setting,
        OnRenderAvatarIconComplete callback
    )
    {
        this.AddWorker(Singleton<RenderManager>.Instance.RenderForAvatarIcon(
            (RenderTexture texture) =>
            {
                this.AddUnitTexture(spriteName, texture);
                callback.Invoke();
            },
            npcId,
            setting));
    }

    /// <summary>アバターをレンダリングするワーカーを追加する</summary>
    private void CreateAvatarIcon(
        Avatar3DBase avatar,
        string spriteName,
        RenderAvatarIcon.Setting setting,
        OnRenderAvatarIconComplete callback
    )
    {
        // Same flow as the other overloads, but for an avatar that already exists, passed straight
        // to the icon render.
        var renderer = Singleton<RenderManager>.Instance.RenderForAvatarIcon(
            (RenderTexture texture) =>
            {
                this.AddUnitTexture(spriteName, texture);
                callback.Invoke();
            },
            avatar,
            setting);

        AddWorker(renderer);
    }

    /// <summary>アバターテクスチャを追加する</summary>
    public void AddUnitTexture(string spriteName, RenderTexture texture)
    {
        // Each call adds one unit, so the list length is the number of icons to pack.
        _atlasUnitTextureList.Add(new AtlasUnitTexture(spriteName, texture));
    }

    /// <summary>準備する</summary>
    private void Preparation(RenderAvatarIcon.Setting setting)
    {
        //アトラスのサイズ計算 ※2乗のサイズで計算される
        int atlasWidth, atlasHeight;
        // If no listed size fits every unit, the largest is used; units past its last cell get no
        // rect.
        if (!this.CalcAtlasSize(_atlasUnitTextureList.Count, setting.width, setting.height, out atlasWidth, out atlasHeight))
        {
            // Fallback to the largest listed size, 2048×2048.
            atlasWidth = atlasHeight = ATLAS_SIZE_LIST[ATLAS_SIZE_LIST.Count - 1];
        }

        //アトラスの情報を生成
        this.SetRectSpriteData(setting.width, setting.height, atlasWidth, atlasHeight, _atlasUnitTextureList);

        // The atlas size becomes this renderer's width and height, which BeforeRender uses to
        // centre the units.
        width = atlasWidth;
        height = atlasHeight;
    }

    /// <summary>アトラスのサイズを計算する</summary>
    private bool CalcAtlasSize(int totalCount, int unitWidth, int unitHeight, out int atlasWidth, out int atlasHeight)
    {
        // Each cell is the unit plus a 2 px gap on one side. For 100×100 units the cells are
        // 102×102.
        int paddingedWidth = unitWidth + PADDING;
        int paddingedHeight = unitHeight + PADDING;

        atlasWidth = 0;
        atlasHeight = 0;

        int widthIndex = 0;
        int heightIndex = 0;
        // Capacity is whole cells per row times whole cells per column, starting from 128×128.
        int lineWidthUnitCount = GetLineUnitCount(widthIndex, paddingedWidth);
        int lineHeightUnitCount = GetLineUnitCount(heightIndex, paddingedHeight);
        // Height grows first, then width, so width never passes height. Example for 5 units of
        // 100×100: 128² holds 1, 128×256 holds 2, 256×256 holds 4, 256×512 holds 10, so the result
        // is 256 wide and 512 tall. With 0 units the loop is skipped and 128×128 is returned.
        while (lineWidthUnitCount * lineHeightUnitCount < totalCount)
        {
            heightIndex++;
            // Fails once the height would pass the last listed size; Preparation then uses the
            // fallback.
            if (ATLAS_SIZE_LIST.Count <= heightIndex) return false;

            lineHeightUnitCount = GetLineUnitCount(heightIndex, paddingedHeight);
            if (lineWidthUnitCount * lineHeightUnitCount >= totalCount) break;

            widthIndex++;
            lineWidthUnitCount = GetLineUnitCount(widthIndex, paddingedWidth);
        }
        atlasWidth = ATLAS_SIZE_LIST[widthIndex];
        atlasHeight = ATLAS_SIZE_LIST[heightIndex];

        return true;
    }

    /// <summary>アトラステクスチャになるサイズのリストに入っている、指定キーのユニットサイズを何個分持っているかを調べる</summary>
    private int GetLineUnitCount(int index, int unitSize)
    {
        // Integer division counts only whole cells, so 512 / 102 gives 5.
        return ATLAS_SIZE_LIST[index] / unitSize;
    }

    /// <summary>一個分のスプライト情報を作る</summary>
    private List<AtlasUnitTexture> SetRectSpriteData(int unitWidth, int unitHeight, int atlasWidth, int atlasHeight, List<AtlasUnitTexture> atlasUnitTextureList)
    {
        int paddingedWidth = unitWidth + PADDING;
        int paddingedHeight = unitHeight + PADDING;
        int spriteCount = atlasUnitTextureList.Count;
        int mapingSpriteIndex = 0;
        
        // Cells are filled column by column: the inner loop walks rows, so units go down the first
        // column before moving right.
        int lineWidthUnitCount = atlasWidth / paddingedWidth;
        int lineHeightUnitCount = atlasHeight / paddingedHeight;
        for (int widthIndex = 0; widthIndex < lineWidthUnitCount; widthIndex++)
        {
            for (int heightIndex = 0; heightIndex < lineHeightUnitCount; heightIndex++)
            {
                // Stops once every unit has a rect; units beyond the grid's capacity keep the rect
                // they had.
                if (spriteCount <= mapingSpriteIndex) return atlasUnitTextureList;

                var atlasUnit = atlasUnitTextureList[mapingSpriteIndex];
                
                // With 102 px cells, unit index 2 in a 256×512 atlas sits in column 0, row 2, so
                // its rect starts at (0, 204).
                atlasUnit.spriteData.SetRect(widthIndex * paddingedWidth, heightIndex * paddingedHeight, unitWidth, unitHeight);

                mapingSpriteIndex++;
            }
        }

        return atlasUnitTextureList;
    }

    /// <summary>
    /// 描画前にしたい処理
    /// </summary>
    public override void BeforeRender()
    {
        // Sprite rects count from the top-left with y going down, while the UI positions count
        // from the centre with y going up. The code therefore shifts by half the atlas and negates
        // y. A rect at (0, 204) in a 256×512 atlas gives (-128, 52).
        int convX = -this.width / 2;
        int convY = this.height / 2;

        foreach (var atlasUnitTexture in _atlasUnitTextureList)
        {
            var spriteData = atlasUnitTexture.spriteData;

            // One UI texture per unit, sized to the unit rect and drawn untinted.
            var uiTexture = GetUITexture();
            uiTexture.mainTexture = atlasUnitTexture.texture;
            uiTexture.transform.localPosition = new Vector3(spriteData.x + convX, -spriteData.y + convY, 0F);
            uiTexture.width = spriteData.width;
            uiTexture.height = spriteData.height;
            uiTexture.color = Color.white;
        }
    }

    #region override

    /// <summary>描画を中断した際に呼ばれる</summary>
    protected override void OnAbortRender()
    {
        // Abort releases only through ReleaseUsingTexture; the unit textures and _param remain
        // until Release.
        ReleaseUsingTexture();
    }

    /// <summary>描画完了時に呼ばれる</summary>
    protected override void OnCompleteRender(RenderTexture texture)
    {
        // The list keeps the order of _atlasUnitTextureList, so the i-th sprite data describes the
        // i-th packed texture.
        List<UISpriteData> uiSpriteDataList = new List<UISpriteData>();
        foreach (var atlasUnitTexture in _atlasUnitTextureList)
        {
            uiSpriteDataList.Add(atlasUnitTexture.spriteData);
        }
        _param.onComplete.Invoke(texture, uiSpriteDataList);
    }

    /// <summary>リソースを解放するメソッド</summary>
    protected override void Release()
    {
        // Each unit's RenderTexture is destroyed before its references are dropped, and the list
        // is cleared so that a later Work starts with no units.
        foreach (var unitTexture in _atlasUnitTextureList)
        {
            Object.Destroy(unitTexture.texture);
            unitTexture.Release();
        }
        _atlasUnitTextureList.Clear();

        // Param.Release only clears references; the RenderData collections it held are left as
        // they are.
        _param.Release();
        _param = null;

        // 念の為リソースを削除
        Singleton<SceneManager>.Instance.CleanResources();
    }
    #endregion override
}
