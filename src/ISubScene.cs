/*
 * Lets a sub-screen reach the main scene that hosts it and ask that scene to switch or step back
 * through its sub-screens. The host is looked up again on each call by turning mainSceneName into
 * a type and fetching that scene from the scene manager, so a sub-screen keeps no reference to it.
 */
using UnityEngine;

public interface ISubScene
{
    string mainSceneName { get; }
}
/// <summary>
/// ISubScene用拡張メソッドクラス
/// </summary>
public static class ISubSceneExt
{
    /// <summary>
    /// MainSceneBaseを取得する
    /// </summary>
    public static MainSceneBase GetMainScene(this ISubScene self)
    {
        // An empty or null name means there is no host, so the method returns null and the other
        // helpers do nothing.
        if (!string.IsNullOrEmpty(self.mainSceneName))
        {
            var type = System.Type.GetType(self.mainSceneName);
            return Beltelio.Singleton<SceneManager>.Instance.GetScene(type) as MainSceneBase;
        }
        return null;
    }
    
    /// <summary>
    /// メインシーン機能
    /// </summary>
    public static void ChangeScene<T>(this ISubScene self, object sceneParam = null, MainSceneBase.TransitionType transitionType = MainSceneBase.TransitionType.None) where T : SceneRoot
    {
        var mainScene = self.GetMainScene();
        if (mainScene != null)
        {
            mainScene.ChangeSubScene<T>(sceneParam, true, transitionType);
        }
    }
    
    /// <summary>
    /// Returns false both when no host is found and when the host has no earlier sub-screen to
    /// return to.
    /// </summary>
    public static bool BackScene (this ISubScene self)
    {
        var mainScene = self.GetMainScene();
        if (mainScene != null)
        {
            return mainScene.BackSubScene();
        }
        return false;
    }
}
