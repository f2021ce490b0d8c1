/*
 * Extends the team view with an appeal section and colors by privacy. SetTeamData adds a lock icon
 * plus red or blue styling for private or public teams. SetAppealData first lays out the panel for
 * the "scout" feature switch, then fills the play style and appeal text.
 */
using UnityEngine;
using Cyvarix.Models.Data;
using Cyvarix;
using Beltelio.Util;

public class TeamDataViewWithAppeal : TeamDataView
{
	/// <summary>
	/// The constants come in pairs of y positions and a background height for the switch off or on.
	/// The main background grows from 290 to 435 when the appeal section shows.
	/// </summary>
	private const float LINE_Y_FS_OFF = -140f;
	private const float LINE_Y_FS_ON = -285f;
	private const float APPEAL_Y_FS_OFF = 106f;
	private const float APPEAL_Y_FS_ON = 0f;
	private const float APPEAL_BG_Y_FS_OFF = 0f;
	private const float APPEAL_BG_Y_FS_ON = -68f;
	private const int MAIN_BG_HEIGH_FS_OFF = 290;
	private const int MAIN_BG_HEIGH_FS_ON = 435;

	[SerializeField] private UISprite _headerBg;
	[SerializeField] private UISprite _mainBg;
	[SerializeField] private UILabel _playStyleLabel;
	[SerializeField] private UILabel _appealLabel;
	[SerializeField] private UILabel _detailLabel;
	[SerializeField] private GameObject _privateLock;
	[SerializeField] private Transform _appealBgTrans;
	[SerializeField] private Transform _appealContentTrans;
	[SerializeField] private Transform _lineTrans;

	public void SetAppealData(TeamAppealData appealData)
	{
		SetUpUIWithFeatureSwitch ();
		// Null appeal data keeps whatever text the labels already held, but the layout is still
		// applied.
		if (appealData != null) {
			// playStyle is used as an index into the scout play style list, so it must lie within
			// that list's range.
			_playStyleLabel.text = Const.scoutPlayStyleList [appealData.playStyle];
			_appealLabel.text = appealData.appealText;
		}
	}

	public override void SetTeamData(TeamMinimumData teamData)
	{
		base.SetTeamData (teamData);
		_privateLock.SetActive (teamData.isPrivate);
		if (teamData.isPrivate) {
			Color32 privateTeamColor = new Color32 (187, 68, 17, 255);
			_mainBg.color = privateTeamColor;
			_headerBg.spriteName = "clublist_img_head_02";
			// The detail label is optional and is tinted only when assigned.
			if (_detailLabel != null) {
				_detailLabel.color = privateTeamColor;
			}
		} else {
			Color32 publicTeamColor = new Color32 (68, 153, 255, 255);
			_mainBg.color = publicTeamColor;
			_headerBg.spriteName = "clublist_img_head_01";
			if (_detailLabel != null) {
				_detailLabel.color = publicTeamColor;
			}
		}
	}
	
	/// <summary>
	/// Shows or hides the appeal section and moves the line, content and background to the matching
	/// y positions.
	/// </summary>
	private void SetUpUIWithFeatureSwitch() {
		bool show = FeatureSwitchUtil.IsEnable ("scout");

		_appealBgTrans.gameObject.SetActive (show);
		_appealContentTrans.gameObject.SetActive (show);

		if (show) {
			_mainBg.height = MAIN_BG_HEIGH_FS_ON;
			_lineTrans.LocalY (LINE_Y_FS_ON);
			_appealContentTrans.LocalY (APPEAL_Y_FS_ON);
			_appealBgTrans.LocalY (APPEAL_BG_Y_FS_ON);
		} else {
			_mainBg.height = MAIN_BG_HEIGH_FS_OFF;
			_lineTrans.LocalY (LINE_Y_FS_OFF);
			_appealContentTrans.LocalY (APPEAL_Y_FS_OFF);
			_appealBgTrans.LocalY (APPEAL_BG_Y_FS_OFF);
		}	
	}
}
