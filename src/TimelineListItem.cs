/*
 * A timeline list entry that builds its visual from a prefab container chosen by action type.
 * SetUp clones the message or stamp container from _containersLeft under _containerRoot and passes
 * it the param. Collider access, alpha, parameter updates and the add animation are then forwarded
 * to that clone. A sequence number stops an item from rebuilding when it receives the same entry
 * again. The nested classes hold the entry data: who sent it, and whether it is a message or a
 * stamp.
 */
using System;
using System.Collections;
using Beltelio.Util;
using Cyvarix.Models.Data;
using UnityEngine;

public class TimelineListItem : ListItemBase
{
    public TimelineListItemParam param { get { return _param; } }

    [SerializeField]
    Transform _containerRoot;

    TimelineListItemParam _param;

    public TimelineListItemPartsContainer current { get { return _current; } }

    TimelineListItemPartsContainer _current;

    [SerializeField]
    TimelineListItemPartsContainer[] _containersLeft = new TimelineListItemPartsContainer[0];

    /// <summary>
    /// Needs a built container; before SetUp, or after an unsupported action type, _current is
    /// null.
    /// </summary>
    public override Collider collider
    {
        get { return _current.collider; }
    }

    // id毎に最初の1回だけセットアップする
    private long seqNumber = -1;

    public override void SetUp(ListItemParam listItemParam)
    {
        SetUp(listItemParam, 1.0f);
    }

    public void SetUp(ListItemParam listItemParam, float startupAlpha)
    {
        base.SetUp(listItemParam);

        _param = (TimelineListItemParam)listItemParam;

        // base.SetUp and the _param assignment still happen when setup is skipped. Example: seq 42
        // given twice builds once, and a following 43 destroys the old clone. Because the field
        // starts at -1, an entry with seq -1 is never built.
        if (_param == null || seqNumber == _param.seqNumber)
        {
            return;
        }

        // The number is recorded before the type check, so an unsupported type still counts as set
        // up and leaves no container.
        seqNumber = _param.seqNumber;

        if (_current != null)
        {
            Destroy(_current.gameObject);
            _current = null;
        }

        var containers = _containersLeft;
        var containerIndex = ContainerIndex.Message;

        if (_param.actionParam is MessageActionParam)
        {
            containerIndex = ContainerIndex.Message;
        }
        else if (_param.actionParam is StampActionParam)
        {
            containerIndex = ContainerIndex.Stamp;
        }
        else
        {
            return;
        }

        // The enum value is the array index, Message 0 and Stamp 1, so the serialized array must
        // hold the containers in that order.
        var partsContainer = containers[(int)containerIndex];
        _current = ObjectUtil.CloneGameObject<TimelineListItemPartsContainer>(partsContainer, _containerRoot);
        _current.SetParam(this, _param);

        SetAlpha(startupAlpha);
    }

    public void UpdateParam()
    {
        // Passes the stored param to every part of the current container, so it needs a built
        // container.
        _current.UpdateParam(_param);
    }
    #region coroutine
    public delegate void TimelineCallback();
    public IEnumerator CoPlayAddAnimation(TimelineCallback callBack)
    {
        // Time starts at 0 and grows by Time.deltaTime each frame, for as long as the container
        // reports that the animation is still running.
        float time = 0;
        if (_current != null && _current.PlayAddAnimation (time))
        {
            // 当該時刻のアニメーション再生
            do
            {
                yield return null;
                time += Time.deltaTime;
            }
            while (_current.PlayAddAnimation (time));
        }

        // One extra frame passes before the callback, even when no animation ran.
        yield return null;

        if (callBack != null)
        {
            callBack();
        }
    }

    public void SetAlpha(float alpha)
    {
        if (_current != null)
        {
            _current.widget.alpha = alpha;
        }
    }

    #endregion
    public enum ContainerIndex
    {
        Message,
        Stamp
    }

    #region Param
    public class TimelineListItemParam : ListItemParam
    {
        /// <summary>
        /// User senders set characterType to User and coach senders set it to Coach; both share the
        /// private constructor for the common fields.
        /// </summary>
        public TimelineListItemParam(long seqNumber, AvatarParam avatarParam, ActionParamBase actionParam, DateTime dateTime, object valReturnWhenClick)
            : this(seqNumber, actionParam, dateTime, valReturnWhenClick)
        {
            characterParam = avatarParam;
            characterType = TeamTimelineLargeData.CharacterType.User;
        }

        public TimelineListItemParam(long seqNumber, CoachParam coachParam, ActionParamBase actionParam, DateTime dateTime, object valReturnWhenClick)
            : this(seqNumber, actionParam, dateTime, valReturnWhenClick)
        {
            characterParam = coachParam;
            characterType = TeamTimelineLargeData.CharacterType.Coach;
        }

        private TimelineListItemParam(long seqNumber, ActionParamBase actionParam, DateTime dateTime, object valReturnWhenClick)
            : base(valReturnWhenClick)
        {
            this.seqNumber = seqNumber;
            this.dateTime = dateTime;
            this.actionParam = actionParam;
        }

        public CharacterParamBase characterParam { get; set; }

        public ActionParamBase actionParam { get; set; }
        public long seqNumber { get; set; }

        public DateTime dateTime { get; set; }

        public TeamTimelineLargeData.CharacterType characterType { get; set; }
    }

    public abstract class CharacterParamBase
    {
        public CharacterParamBase(long senderId, string senderName, bool isMyMessage = false)
        {
            this.senderId = senderId;
            this.senderName = senderName;
            this.isMyMessage = isMyMessage;
        }

        public long senderId { get; private set; }
        public string senderName { get; private set; }
        public bool isMyMessage { get; private set; }
    }

    public class AvatarParam : CharacterParamBase
    {
        public AvatarParam(long senderId, string senderName, bool isMyMessage)
            : base(senderId, senderName, isMyMessage)
        { }
    }

    public class CoachParam : CharacterParamBase
    {
        /// <summary>
        /// The coach name comes from localization, and isMyMessage stays false.
        /// </summary>
        public CoachParam(long senderId)
            : base(senderId, Localization.instance.Get("teamboard_log_coach_name"))
        { }
    }

    public class ActionParamBase
    {
        /// <summary>
        /// Text shown in the chat view; it is empty unless a subclass overrides it.
        /// </summary>
        public virtual string GetChatViewMessage()
        {
            return string.Empty;
        }
    }

    public class MessageActionParam : ActionParamBase
    {
        public bool isSetPhrase = false;
        public string message = string.Empty;

        public MessageActionParam(string message, bool isSetPhrase = false)
        {
            this.message = message;
            this.isSetPhrase = isSetPhrase;
        }

        public override string GetChatViewMessage()
        {
            return message;
        }
    }

    public class StampActionParam : ActionParamBase
    {
        public int stampId;

        public StampActionParam(int stampId)
        {
            this.stampId = stampId;
        }

        public override string GetChatViewMessage()
        {
            // Every stamp returns the same localized notice; stampId is not used here.
            return Localization.instance.Get("global_navi_chat_view_message_notification");
        }
    }
    #endregion
}
