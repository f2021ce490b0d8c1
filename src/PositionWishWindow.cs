/*
 * Shows a window in which the player picks a wished field position for a game, then sends the
 * choice to the server. Open packs the arguments into a SceneParam, which the scene manager hands
 * to InitWithParam. InitAsync then sets up the footer avatars and the formation view: in the first
 * tutorial it starts from the bench position, and otherwise from the server's wished positions and
 * a PlayerPrefs cache. Pressing OK either runs the tutorial close, or shields input, submits a
 * changed choice, plays the footer's decided animation and closes. OnClose calls the caller's
 * callback and releases the footer avatars.
 */
using Cyvarix.Animation;
using Cyvarix.Common;
using Cyvarix.Component;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using Beltelio;
using Beltelio.Assets;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PositionWishWindow : WindowSceneRoot
{
  /// <summary>
  /// Spotlight sizes and positions used only in the tutorial: the first highlights one formation
  /// spot, the second highlights the OK button.
  /// </summary>
  private const float MF_SPOT_SIZE = 100f;
  private const float BUTTON_SPOT_SIZE = 200f;
  private readonly Vector3 MF_SPOT_POS = new Vector3(48f, 248f, 0.0f);
  private readonly Vector3 BUTTON_SPOT_POS = new Vector3(0.0f, -396f, 0.0f);
  [SerializeField]
  private PositionWishFieldFormationView _fieldFormationView;
  [SerializeField]
  private PositionWishFooterController _footerController;
  [SerializeField]
  private DefaultButton _okButton;
  [SerializeField]
  private GameObject _messageBalloon;
  /// <summary>
  /// The position the server already holds for this game, or the bench in the tutorial; picking it
  /// again skips the submit request.
  /// </summary>
  private int _firstPositionId;
  private PositionWishWindow.SceneParam _sceneParam;

  /// <summary>
  /// The caller's callback runs on close, after base.OnClose.
  /// </summary>
  public static void Open(long gameId, int fieldFormationId, int defaultPositionId, PositionWishWindow.OnCloseWindow onCloseWindow)
  {
    PositionWishWindow.SceneParam sceneParam = new PositionWishWindow.SceneParam();
    sceneParam.gameId = gameId;
    sceneParam.fieldFormationId = fieldFormationId;
    sceneParam.defaultPositionId = defaultPositionId;
    sceneParam.onCloseWindow = onCloseWindow;
    Singleton<SceneManager>.Instance.AddScene<PositionWishWindow>(null, sceneParam, false);
  }

  public override void InitWithParam(object param)
  {
    base.InitWithParam(param);
    // The cast assumes the param came from Open; any other type throws here.
    this._sceneParam = (PositionWishWindow.SceneParam) param;
  }

  /// <summary>
  /// Each branch calls base.InitAsync only after the footer setup finishes and the view is set up,
  /// so the window is not shown half built.
  /// </summary>
  public override void InitAsync(System.Action onComplete)
  {
    if (MyUserData.Instance.IsInFirstTutorial())
    {
      this.StartCoroutine(this._footerController.CoSetUp(SpeakableAvatarController.SpeakableAvatarType.ScoutWoman, SpeakableAvatarController.SpeakableAvatarType.Player, () =>
      {
        // The tutorial path needs no server call; the bench position is both the start and the
        // "unchanged" value.
        PositionData benchPosition = MasterDataManager.benchPosition;
        this._firstPositionId = benchPosition.id;
        this._fieldFormationView.Setup(this._sceneParam.fieldFormationId, benchPosition);
        this._fieldFormationView.onSelectedPosition = this.OnSelectedPosition;
        base.InitAsync(onComplete);
      }));
      // Runs as soon as the footer coroutine is started, so the balloon is hidden before setup
      // ends.
      this._messageBalloon.SetActive(false);
    }
    else
      this.StartCoroutine(this._footerController.CoSetUp(SpeakableAvatarController.SpeakableAvatarType.HeadCoach, SpeakableAvatarController.SpeakableAvatarType.Player, () => GameServiceGenerated.New().GamePositionWish(this._sceneParam.gameId, wishedPositionDataIds =>
      {
        // The first id from the server is treated as the current wish. Example: server returns
        // [7], so _firstPositionId is 7.
        PositionData position = MasterDataManager.GetPosition(wishedPositionDataIds[0]);
        this._firstPositionId = position.id;
        // If the cache does not show this game was chosen before, the view starts at the caller's
        // default, for example 3, while _firstPositionId stays 7.
        if (!PositionWishWindow.WishPositionCache.IsSelected(this._sceneParam.gameId))
          position = MasterDataManager.GetPosition(this._sceneParam.defaultPositionId);
        this._fieldFormationView.Setup(this._sceneParam.fieldFormationId, position);
        this._fieldFormationView.onSelectedPosition = this.OnSelectedPosition;
        base.InitAsync(onComplete);
      }, metaData =>
      {
        // On error the window still finishes init, but the formation view is never set up.
        Singleton<SystemMessageManager>.Instance.HandleError(metaData);
        base.InitAsync(onComplete);
      })));
  }

  /// <summary>
  /// After the popup animation, the tutorial hands control to the scout avatar, which then starts
  /// the guided sequence; outside the tutorial the footer plays its opened action.
  /// </summary>
  protected override void OnPopupCompleted()
  {
    base.OnPopupCompleted();
    if (MyUserData.Instance.IsInFirstTutorial())
    {
      TutorialScene.instance.scoutAvatar.SetUpWithImportScout(this._footerController.leftSpeakableAvatar, TutorialScoutAvatar.BalloonPositionType.Upper, (TutorialScoutAvatar.OnSetUpComplete) (() => this.StartCoroutine(this.CoPlayTutorialSequence())));
    }
    else
      this.StartCoroutine(this._footerController.OpenedPositionWishAction(null));
  }

  /// <summary>
  /// The tutorial close never contacts the server.
  /// </summary>
  public void OnClickOkButton()
  {
    if (MyUserData.Instance.IsInFirstTutorial())
    {
      this.StartCoroutine(this.CoTutorialClose());
    }
    else
    {
      // The shield blocks further taps until the submit ends, either through DecidedFooterAction
      // or through the error handler.
      Singleton<ShieldManager>.Instance.DisplayClearShield(null, 0.0f);
      this._fieldFormationView.DecisionSelectedPosition();
      this.DecidedWishPositionSubmit();
    }
  }

  private void OnSelectedPosition(string positionName)
  {
    this.StartCoroutine(this._footerController.SelectedPositionAction(positionName, null));
  }

  /// <summary>
  /// Compares against the server's wish, not the shown default. Example: wish 7, default 3, player
  /// picks 7, so nothing is sent and the cache is not updated.
  /// </summary>
  private void DecidedWishPositionSubmit()
  {
    int positionDataId = this._fieldFormationView.currSelectedIcon.positionDataId;
    if (positionDataId == this._firstPositionId)
    {
      this.DecidedFooterAction();
    }
    else
    {
      List<int> intList = new List<int>();
      intList.Add(this._fieldFormationView.currSelectedIcon.positionDataId);
      Debug.Log((object) "=====");
      // The cache is marked only after the server accepts, so later opens show the server's wish
      // instead of the default.
      GameServiceGenerated.New().GamePositionWishSubmit(this._sceneParam.gameId, intList, resultPositions =>
      {
        this.DecidedFooterAction();
        PositionWishWindow.WishPositionCache.MarkSelectedForGame(this._sceneParam.gameId);
      }, metaData =>
      {
        Singleton<SystemMessageManager>.Instance.HandleError(metaData);
        this._fieldFormationView.currSelectedIcon.PlayFocusEffect();
        Singleton<ShieldManager>.Instance.HideClearShield(null, 0.0f);
      });
    }
  }

  /// <summary>
  /// The window closes and the shield is lifted only after the footer's decided animation ends.
  /// </summary>
  private void DecidedFooterAction()
  {
    this.StartCoroutine(this._footerController.DecidedPositionAction(() =>
    {
      this.Close(0.0f);
      Singleton<ShieldManager>.Instance.HideClearShield(null, 0.0f);
    }));
  }

  protected override void OnClose()
  {
    base.OnClose();
    // onCloseWindow is optional; a null callback is skipped.
    if (this._sceneParam.onCloseWindow != null)
      this._sceneParam.onCloseWindow();
    this._footerController.ReleaseAvatars();
  }

  /// <summary>
  /// Guided tutorial step. The OK button stays disabled until the player taps the spotlit formation
  /// spot, then after a one second pause it is enabled and spotlit.
  /// </summary>
  private IEnumerator CoPlayTutorialSequence()
  {
    this._okButton.isEnabled = false;
    TutorialScene tutorialScene = TutorialScene.instance;
    TutorialScoutAvatar scoutAvatar = tutorialScene.scoutAvatar;
    TutorialSpotlight spotlight = tutorialScene.spotlight;
    yield return this.StartCoroutine(scoutAvatar.CoPlayScoutTalkAnimation(AnimTrigger.HeadCoachExplaining, Localization.instance.Get("game_meeting_tutorial_scout_serif_06")));
    tutorialScene.SetBackgroundAlpha(0.0f);
    // Waits for a click on the spotlit spot and passes it to the formation view as the tutorial
    // selection.
    yield return this.StartCoroutine(spotlight.CoWaitForSpotClick(this.MF_SPOT_POS, MF_SPOT_SIZE, this._fieldFormationView.OnSelectedTutorialPositionWish, true));
    scoutAvatar.SetMessageEnable(false);
    yield return new WaitForSeconds(1f);
    this._okButton.isEnabled = true;
    spotlight.SetSpotlightEnable(true);
    yield return this.StartCoroutine(spotlight.CoShow(this.BUTTON_SPOT_POS, BUTTON_SPOT_SIZE));
    // The button is moved onto the tutorial layer, likely so it stays tappable above the
    // spotlight; CoTutorialClose puts it back.
    tutorialScene.ChangeGameObjectLayer(this._okButton.gameObject);
  }

  /// <summary>
  /// Fixes the selection, restores the button's layer, hides the spotlight and clears the scout
  /// before closing; nothing is submitted.
  /// </summary>
  private IEnumerator CoTutorialClose()
  {
    TutorialScene tutorialScene = TutorialScene.instance;
    TutorialScoutAvatar scoutAvatar = tutorialScene.scoutAvatar;
    this._fieldFormationView.DecisionSelectedPosition();
    tutorialScene.RevertLayer(this._okButton.gameObject);
    yield return this.StartCoroutine(tutorialScene.spotlight.CoHide());
    scoutAvatar.SetMessageEnable(false);
    scoutAvatar.CleanUp();
    this.Close(0.0f);
  }

  private class SceneParam
  {
    /// <summary>
    /// This default is read from master data when the object is made, and Open always overwrites it
    /// with the caller's value.
    /// </summary>
    public int defaultPositionId = MasterDataManager.benchPosition.id;
    public long gameId;
    public int fieldFormationId;
    public PositionWishWindow.OnCloseWindow onCloseWindow;
  }

  /// <summary>
  /// Stores one game id in PlayerPrefs, so marking a new game replaces the old one. Example: mark
  /// 42 then 43, and IsSelected(42) becomes false.
  /// </summary>
  private static class WishPositionCache
  {
    private const string PrefsKey = "PositionWishWindow_WishPositionCache";

    public static bool IsSelected(long gameId)
    {
      if (!PlayerPrefs.HasKey("PositionWishWindow_WishPositionCache"))
        return false;
      // long.Parse throws if the stored string is not a number; only MarkSelectedForGame writes
      // this key.
      return gameId == long.Parse(PlayerPrefs.GetString("PositionWishWindow_WishPositionCache"));
    }

    public static void MarkSelectedForGame(long gameId)
    {
      PlayerPrefs.SetString("PositionWishWindow_WishPositionCache", gameId.ToString());
    }
  }

  /// <summary>
  /// Callback with no arguments that the window calls when it closes.
  /// </summary>
  public delegate void OnCloseWindow();
}
