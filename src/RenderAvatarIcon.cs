/*
 * Renders one avatar into an icon texture. A Param holds a RenderData variant and a Setting. The
 * variant decides where the avatar comes from: an existing scene avatar, one built from avatar
 * data, or a pooled NPC. The Setting fixes size, pose and placement. Work sizes the renderer and
 * calls the variant's SetUp, whose callback starts rendering. BeforeRender moves the avatar under
 * the render root, poses it and pauses it. Completion or abort parents it back under this object,
 * and Release returns the soccer ball, resumes the avatar and lets the variant restore or return
 * it.
 */
using UnityEngine;
using Beltelio;
using Beltelio.Util;
using Cyvarix.Animation;

/// <summary>
/// アバターアイコンをレンダリングする
/// </summary>
public class RenderAvatarIcon : RenderBase
{
    #region public class

    /// <summary>設定</summary>
    public class Setting
    {
        /// <summary>
        /// The width and height become the renderer size; RenderAtlas also uses them as its cell
        /// size.
        /// </summary>
        public int width = 100;     // 横幅 
        public int height = 100;    // 縦幅 
        public float scale = 3.5F;   // アバターのスケール 
        /// <summary>
        /// The clip position passed to PlayFromHalfway; the avatar is paused there, so the icon
        /// shows a single frame.
        /// </summary>
        public float time;          // アバターの再生位置
        public Vector3 position = new Vector3(0F, -3F, 0F); // アバターの位置ポジション
        public float angle = 150F;  // アバターの向き
        public int animationHashId = AnimTrigger.Stand; // アニメHashId 
        public bool hasSoccerBall; // サッカーボールモデル追加
    }

    /// <summary>
    /// SetUp must set avatar before it invokes the callback, because BeforeRender reads it
    /// afterwards. The base SetUp invokes the callback immediately.
    /// </summary>
    public abstract class RenderData
    {
        protected RenderData()
        {
		}
		/// <summary>
		/// Subclasses restore or return their avatar first and then call this, which clears the
		/// reference.
		/// </summary>
		public virtual void Release()
		{
			avatar = null;
		}

        public Avatar3DBase avatar { get; protected set; }

        public virtual void SetUp(Transform parent, OnCompleteSetUpDelegate callback)
        {
            callback();
        }

        public delegate void OnCompleteSetUpDelegate();
    }

    /// <summary>アバターデータをもとに作成するアバターの描画データ</summary>
    public class RenderDataBy3DAvatar : RenderData
    {
        public RenderDataBy3DAvatar(Avatar3DBase avatar)
        {
            this.avatar = avatar;
        }

        /// <summary>作成する前の元々のレイヤー</summary>
        public int originLayer { get; private set; }

        /// <summary>The parent the avatar had in the scene; Release puts it back there.</summary>
        public Transform originParent { get; private set; }

        /// <summary>
        /// Saves the layer and parent before the avatar is moved, then puts the whole avatar
        /// hierarchy on the parent's layer.
        /// </summary>
        public override void SetUp(Transform parent, OnCompleteSetUpDelegate callback)
        {
            var gameObject = avatar.gameObject;

            // 比較用に保存しておく
            originLayer = gameObject.layer;
            originParent = avatar.transform.parent;

            NGUITools.SetLayer(gameObject, parent.gameObject.layer);

            base.SetUp(parent, callback);
        }

        /// <summary>
        /// Puts the scene avatar back on its saved layer and parent instead of disposing of it.
        /// </summary>
        public override void Release()
        {
            if (avatar != null)
            {
                NGUITools.SetLayer(avatar.gameObject, originLayer);
                avatar.transform.parent = originParent;
            }

            base.Release();
        }
    }

    /// <summary>チーム情報をもとに作成するアバターの描画データ</summary>
    public class RenderDataByRenderingAvatarData : RenderData
    {
        public RenderDataByRenderingAvatarData(RenderingAvatar3DData renderingAvatar3DData)
        {
            this.renderingAvatar3DData = renderingAvatar3DData;
        }

        /// <summary>アバターのデータ</summary>
        public RenderingAvatar3DData renderingAvatar3DData { get; private set; }

        /// <summary>
        /// avatar is assigned before the asynchronous SetUp, and the render callback runs only
        /// after that SetUp reports completion.
        /// </summary>
        public override void SetUp(Transform parent, OnCompleteSetUpDelegate callback)
        {
            //アバター作成
            RenderingAvatar3DBase avatarBase = renderingAvatar3DData.GetFormattedAvatar(parent);

            avatar = avatarBase;
            avatarBase.SetUp(renderingAvatar3DData, () =>
            {
                base.SetUp(parent, callback);
            });
        }

        /// <summary>
        /// An avatar built from data goes back to the pool instead of being restored.
        /// </summary>
        public override void Release()
        {
            if (avatar != null)
            {
                Singleton<PoolingManager>.Instance.ReleasePoolingAvatar(avatar as RenderingAvatar3DBase);
            }

            base.Release();
        }
    }

    /// <summary>モブリストから指定したモブを使用作成するアバターの描画データ</summary>
    public class RenderDataByNpcId : RenderData
    {
        public RenderDataByNpcId(int npcId)
        {
            this.npcId = npcId;
        }

        /// <summary>Ｎｐｃid</summary>
        public int npcId { get; private set; }

        public override void SetUp(Transform parent, OnCompleteSetUpDelegate callback)
        {
            // Takes a pooled NPC avatar, which ReleaseNpcAvatar returns in Release.
            avatar = Singleton<PoolingManager>.Instance.GetNpcAvatar(parent, this.npcId);
            base.SetUp(parent, callback);
        }

        public override void Release()
        {
            if (avatar != null)
            {
                Singleton<PoolingManager>.Instance.ReleaseNpcAvatar(avatar as NpcAvatar3D);
            }

            base.Release();
        }
    }

    public class Param
    {
        public Param(RenderManager.OnRenderComplete onComplete, RenderData renderData, Setting setting)
        {
            this.onComplete = onComplete;
            this.renderData = renderData;
            this.setting = setting;
        }

        public RenderManager.OnRenderComplete onComplete { get; private set; }
        public RenderData renderData { get; private set; }
        public Setting setting { get; private set; }

        /// <summary>
        /// renderData.Release returns or restores the avatar, so renderData must still be set here;
        /// setting is kept.
        /// </summary>
        public void Release()
        {
            onComplete = null;
            renderData.Release();
            renderData = null;
        }
    }
    #endregion public class

    #region 変数

    private Param _param;
    private SoccerBall _soccerBall;

    #endregion 変数

    #region プロパティ

    public override RenderDelegate renderDelegate
    {
        get { return Singleton<RenderManager>.Instance.RenderFor3DObject; }
    }
    #endregion プロパティ

    /// <summary>生成処理</summary>
    public override void Work(object param)
    {
        _param = param as Param;

        // アバターアイコンのサイズを格納する
        Setting setting = _param.setting;
        // The renderer output matches the requested icon size.
        width = setting.width;
        height = setting.height;

        //レンダリングデータ読み込み 
        _param.renderData.SetUp(this.transform, () =>
        {
            // If the render was cancelled while the avatar was being set up, rendering never
            // starts.
            if (CheckCancel()) return;

            this.RenderStart();
        });
    }

    /// <summary>描画前にしたい処理</summary>
    public override void BeforeRender()
    {
        Setting setting = _param.setting;

        //アバター準備
        Avatar3DBase avatarBase = _param.renderData.avatar;
        Transform avatarTransform = avatarBase.transform;  //アバターのトランスフォーム
        // Moves the avatar under the render root that belongs to this renderer's _hashCode.
        avatarTransform.parent = Singleton<RenderManager>.Instance.GetRenderRoot(_hashCode);
        avatarTransform.localScale = Vector3.one * setting.scale;
        avatarTransform.localPosition = setting.position;

        // サッカーボールを付ける
		if((avatarBase is PlayerAvatar3D)&&_param.setting.hasSoccerBall)
        {
            // A ball is added only for a PlayerAvatar3D with hasSoccerBall set; otherwise
            // _soccerBall stays null and Release skips it.
            _soccerBall = Singleton<PoolingManager>.Instance.GetPoolingObject<SoccerBall>();
			((PlayerAvatar3D)avatarBase).AddSoccerBallObject(_soccerBall.gameObject);
        }

        // Starts the clip at setting.time and pauses at once, then sets the facing.
        avatarBase.PlayFromHalfway(_param.setting.animationHashId, _param.setting.time);
        avatarBase.Pause();
        avatarBase.SetAngle(setting.angle);
    }
    #region override

    /// <summary>描画を中断した際に呼ばれる</summary>
    protected override void OnAbortRender()
    {
        // Moves the avatar out of the render root and under this renderer; for a scene avatar,
        // renderData.Release later restores its original parent.
        ObjectUtil.SetParentGameObject(_param.renderData.avatar.gameObject, transform);
    }

    /// <summary>描画完了時に呼ばれる</summary>
    protected override void OnCompleteRender(RenderTexture texture)
    {
        ObjectUtil.SetParentGameObject(_param.renderData.avatar.gameObject, transform);
        _param.onComplete(texture);
    }

    /// <summary>リソースを解放するメソッド</summary>
    protected override void Release()
    {
        if(_param.setting.hasSoccerBall && _soccerBall != null)
        {
            Singleton<PoolingManager>.Instance.ReleasePoolingObject(_soccerBall);
            _soccerBall = null;
        }

        // Undoes the Pause from BeforeRender. This must run before _param.Release, which clears
        // the avatar reference.
        _param.renderData.avatar.Resume();

        _param.Release();
        _param = null;
    }
    #endregion override
}
