using System;
using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// One row of a scout list: a player who asks to join, his overall, his appeal and when he asked,
/// with buttons to accept and to reject him.
/// </summary>
public class ScoutProfileListItem : ListItemBase
{
	/// <summary>
	/// The row's request; the buttons hand the requesting user's id to onAccept and onReject.
	/// </summary>
	public class Param : ListItemParam
	{
		public DateTime requestedAt { get; private set; }

		public UserAppealLargeData userAppeal { get; private set; }

		public Action<long> onAccept { get; private set; }

		public Action<long> onReject { get; private set; }

		public Param(DateTime requestedAt, UserAppealLargeData userAppeal, Action<long> onAccept, Action<long> onReject) : base(userAppeal)
		{
			this.requestedAt = requestedAt;
			this.userAppeal = userAppeal;
			this.onAccept = onAccept;
			this.onReject = onReject;
		}
	}

	private const string DATE_FORMAT = "yyyy/MM/dd HH:mm";

	[SerializeField]
	private UILabel _userName;

	[SerializeField]
	private UILabel _overall;

	[SerializeField]
	private UILabel _appealText;

	[SerializeField]
	private UILabel _requestedAt;

	[SerializeField]
	private ButtonBase _acceptButton;

	[SerializeField]
	private ButtonBase _rejectButton;

	public override void SetUp(ListItemParam listItemParam)
	{
		base.SetUp(listItemParam);
		Param param = (Param)listItemParam;
		UserAppealLargeData appeal = param.userAppeal;
		long userId = appeal.targetUser.id;

		_userName.text = appeal.targetUser.name;
		_overall.text = appeal.totalAbility.ToString();
		_appealText.text = appeal.appealText;
		_requestedAt.text = param.requestedAt.ToString(DATE_FORMAT);
		_acceptButton.SetUp(new ButtonBase.Params(() => param.onAccept(userId)));
		_rejectButton.SetUp(new ButtonBase.Params(() => param.onReject(userId)));
	}
}
