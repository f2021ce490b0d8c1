/*
 * Loads the newspaper page texture and a fixed background texture for an introduction scene, then
 * tells the caller it is done. The derived class supplies the bundle and asset names. Both loads
 * run as steps of one Task, and the caller's callback runs when the Task finishes.
 */
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Beltelio.Assets;
using UnityEngine;

/// <summary>
/// 新聞を使用するイントロダクションシーンの基底クラスです。
/// </summary>
public abstract class IntroductionNewspaperViewControllerBase : IntroductionViewControllerBase
{
    // 新聞部分の演出用UITexture
    [SerializeField]
    protected UITexture _newspaperTexture;

    #region IntroductionViewControllerBase
    /// <summary>
    /// Reports completion even when a load fails, so a missing texture never stalls the intro.
    /// </summary>
    public override void LoadRequiredAssetBundle(IContext context, OnCompleteDownloadAssetBundleDelegate onComplete)
    {
        // AssetBundle名を取得
        string abName = GetAssetBundleName();
        // AssetBundleが存在しない場合は終了する
        if (string.IsNullOrEmpty(abName))
        {
            // With no bundle name, the caller is told at once and neither the page nor the
            // background is loaded.
            onComplete();
            return;
        }

        // Task here is the project's own step runner, not System.Threading, and each added step
        // must call callbacks.onFinish to end.
        Task<object> task = new Task<object>();
        task.Add((callbacks, lastResult) =>
            {
                // 紙面画像の読み込み
                context.BeginLoad<Texture2D>(abName, GetAssetName()).ContinueWith(operation =>
                {
                    // On failure the texture keeps whatever it showed before.
                    if (operation.Success)
                    {
                        _newspaperTexture.mainTexture = operation.Result;
                    }
                    // Success is reported whether or not the load worked, so a failed page load
                    // does not stop the background step.
                    callbacks.onFinish(Metadata.CreateSuccess());
                });
            });
        // The background always comes from the same fixed bundle and asset, whatever the subclass
        // returns.
        task.Add((callbacks, lastResult) =>
            {
                // 背景の読み込み
                context.BeginLoad<Texture2D>("tutorial_introduction_bg_00005", "tutorial_introduction_bg_00005").ContinueWith(operation =>
                {
                    if (operation.Success)
                    {
                        _background.mainTexture = operation.Result;
                    }
                    callbacks.onFinish(Metadata.CreateSuccess());
                });
            });
        // OnFinish is registered before Start so that the callback is in place before any step can
        // end.
        task.OnFinish(() => onComplete());
        task.Start();
    }
    #endregion
}
