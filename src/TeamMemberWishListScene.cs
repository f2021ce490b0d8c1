/*
 * Lists a team's pending member requests with accept and reject buttons. Loading runs as a chain:
 * InitAsync sets up the 3D player, loads the asset bundle image, fetches requests through
 * SetListData, builds the list in CoSetUp, and only then calls base.InitAsync's completion.
 * Accepting, rejecting or changing the sort mode rebuilds the list under a clear shield, which is
 * hidden when the rebuild ends. When no non-approved request remains, the 3D player with a message
 * is shown.
 */
using System.Collections.Generic;
using Beltelio.Util;
using Cyvarix.Common;
using Cyvarix.Const;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;

public class TeamMemberWishListScene : SceneRoot
{
    [SerializeField]
    private TitleDisplay _title;

    [SerializeField]
    private ScoutHeaderController _homeHeaderController;

    [SerializeField]
    private ScoutFooterUIController _footerController;

    [SerializeField]
    private Camera _3dCamera;

    [SerializeField]
    private UILabel _noItemLabel;

    [SerializeField]
    private NoListItemMessageWith3DPlayer _player;

    [SerializeField]
    private ScoutItemListController _teamMemberWishlistController;

    [SerializeField]
    private AssetBundleImage _assetBundleImage;

    private string _footerCaption;

    private ScoutItemSortMode _sortMode = ScoutItemSortMode.HighOverall;

    private bool _isAcceptedState;

    protected override CommonScene.HeaderType GetHeaderType()
    {
        return CommonScene.HeaderType.Default;
    }

    protected override CommonScene.NaviType GetNaviType()
    {
        return CommonScene.NaviType.NaviWithBack;
    }

    public override void OnGlobalNaviBack()
    {
        SceneManager.Instance.BackScene();
    }

    public override CommonScene.NaviTab GetNaviTab()
    {
        return CommonScene.NaviTab.Club;
    }

    public override void Init()
    {
        base.Init();
        _title.SetUpTitle(Localization.instance.Get("team_member_wish_list_title"));
        _footerCaption = Localization.instance.Get("team_member_wish_list_footer_caption");

        // Starts with the player, camera and no-item label hidden until request data arrives.
        SetUpAvatar(false);
    }

    public override void InitWithParam(object sceneParam)
    {
        base.InitWithParam(sceneParam);

        // This unboxes the scene parameter, so it must be a boxed bool; null or any other type
        // throws here.
        _isAcceptedState = (bool)sceneParam;
    }

    public override void InitAsync(System.Action onComplete)
    {
        _player.SetUp();

        _assetBundleImage.Load(this, () => SetListData(() => base.InitAsync(onComplete)));
    }

    public override void Format()
    {
        _player.Release();
        base.Format();
    }

    private void SetListData(System.Action onComplete)
    {
        _teamMemberWishlistController.Clear();

        TeamMemberServiceGenerated.New().ListReceivedRequest(
            (TeamDetailData teamData, List<UserAppealRequestLargeData> userAppeals) =>
        {
            StartCoroutine(CoSetUp(teamData, userAppeals, onComplete));
        },
            metadata =>
            {
                // Completion still runs on error, so the init chain or the shield hide is
                // triggered before the error is handled.
                if (onComplete != null)
                {
                    onComplete();
                }

                SystemMessageManager.Instance.HandleError(metadata);
            });
    }

    System.Collections.IEnumerator CoSetUp(Cyvarix.Models.Data.TeamDetailData teamData, List<Cyvarix.Models.Data.UserAppealRequestLargeData> userAppealList, System.Action onComplete)
    {
        _homeHeaderController.SetUp(teamData, teamData.seasonTeamRanking, teamData.userNum);

        // Example: five requests with two approved leave three, so the avatar stays hidden and the
        // footer gets a count of 3.
        var unsubmittedMemberList = userAppealList.FindAll(m => m.GetStatusType() != UserAppealRequestLargeData.StatusType.Approved);

        // The no-item view is shown only when every request is approved or the list is empty.
        SetUpAvatar(unsubmittedMemberList.Count == 0);

        _footerController.SetUp(_sortMode, unsubmittedMemberList.Count, _footerCaption,
            (ScoutItemSortMode mode) =>
            {
                _sortMode = mode;
                ShieldManager.Instance.DisplayClearShield(null);
                // Re-sorting reuses the data already fetched and sends no new request; the shield
                // covers the rebuild.
                StartCoroutine(CoSetUp(teamData, userAppealList, () => ShieldManager.Instance.HideClearShield(null)));
            });

        // The full list, approved entries included, goes to the footer for sorting before items
        // are built from it, so the built order follows _sortMode.
        _footerController.SortListItem(userAppealList, _sortMode);

        yield return _teamMemberWishlistController.CreateList(CreateTeamMemberWishList(userAppealList));
        _teamMemberWishlistController.UpdateScrollPosition();

        // Completion also waits for the end of a frame after the list is built and scrolled.
        yield return new WaitForEndOfFrame();

        if (onComplete != null)
        {
            onComplete();
        }
    }

    private List<ListItemParam> CreateTeamMemberWishList(List<UserAppealRequestLargeData> userAppealList)
    {
        var itemList = new List<ListItemParam>();

        foreach (var e in userAppealList)
        {
            // This uses the same non-approved filter as CoSetUp, so the item count matches the
            // count given to the footer.
            if (e.GetStatusType() == UserAppealRequestLargeData.StatusType.Approved)
            {
                continue;
            }

            // Each item's buttons pass the user id back to the accept and reject handlers below.
            ScoutProfileListItem.Param particularData = new ScoutProfileListItem.Param
            (
                e.requestedAt,
                e.GetUserAppealLargeData(),
                userId => OnTapAcceptButton (userId),
                userId => OnTapRejectButton (userId)
            );

            itemList.Add(particularData);
        }

        return itemList;
    }

    private void OnTapAcceptButton(long userId)
    {
        // On success, the whole list is fetched again under a shield; on failure, only the error
        // is handled and the list stays as it was.
        TeamMemberServiceGenerated.New().AcceptRequest ((userId),
            () =>
            {
                ShieldManager.Instance.DisplayClearShield(null);
                SetListData(() => ShieldManager.Instance.HideClearShield(null));
            },
            metadata =>
            {
                SystemMessageManager.Instance.HandleError(metadata);
            }
        );
    }

    private void OnTapRejectButton(long userId)
    {
        // This follows the same flow as accepting, but sends a reject request.
        TeamMemberServiceGenerated.New().RejectRequest (userId,
            () =>
            {
                ShieldManager.Instance.DisplayClearShield(null);
                SetListData(() => ShieldManager.Instance.HideClearShield(null));
            },
            metadata =>
            {
                SystemMessageManager.Instance.HandleError(metadata);
            }
        );
    }

    private void SetUpAvatar(bool asNoItem)
    {
        if (asNoItem)
        {
            _player.ShowWithMessage(Localization.instance.Get("team_member_wish_list_no_item_message"));

            _3dCamera.enabled = true;
            _noItemLabel.enabled = true;
        }
        else
        {
            _player.Hide();

            _3dCamera.enabled = false;
            _noItemLabel.enabled = false;
        }
    }

    public void OnTapModeButton()
    {
        _footerController.OnTapModeButton();
    }
}
