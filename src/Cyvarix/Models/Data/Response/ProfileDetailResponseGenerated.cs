/*
 * Abstract JSON model for the profile detail response, with ProfileDetailResponse as its concrete
 * subclass. Each property maps one snake_case key onto a backing field with no logic in the
 * accessors.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// プロフィールページに必要な情報
    /// </summary>
    [Serializable]
    public abstract class ProfileDetailResponseGenerated : AbstractEntity, ProfileDetailResponseEntity
    {
        #region プロパティー群
        
        /** プロフィールページで表示するプレイヤー情報 */
        private ProfilePlayerData _player;
        [JsonProperty("player")]
    	public virtual ProfilePlayerData player
        {
            get { return _player; }
            set { _player = value; }
        }
        
        /** プロフィールページで表示するユーザー情報 */
        private UserMinimumData _user;
        [JsonProperty("user")]
    	public virtual UserMinimumData user
        {
            get { return _user; }
            set { _user = value; }
        }
        
        /** フレンド申請状態 */
        private int _friendStatus;
        /// <summary>
        /// friendStatus is a plain int, so a response without the friend_status key leaves it at 0.
        /// </summary>
        [JsonProperty("friend_status")]
    	public virtual int friendStatus
        {
            get { return _friendStatus; }
            set { _friendStatus = value; }
        }
        
        /** フレンド関係かどうか */
        private int? _friendship;
        /// <summary>
        /// Nullable, unlike friendStatus: it stays null when the key is missing or null, which
        /// tells that case apart from a sent 0.
        /// </summary>
        [JsonProperty("friendship")]
    	public virtual int? friendship
        {
            get { return _friendship; }
            set { _friendship = value; }
        }
        #endregion /プロパティー群
    
    }
}
