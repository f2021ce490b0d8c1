/*
 * Names a left and a right asset bundle for one animation sequence id, read from
 * "left_asset_bundle_name" and "right_asset_bundle_name". The names are plain strings with no
 * checks, so an empty or null name passes through and any loading code must handle it.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class GameAnimationSequenceDataGenerated : AbstractEntity, GameAnimationSequenceDataEntity, IdentifiableEntity
    {
        private int _id;
        
        /// <summary>
        /// Left and right are two separate fields; the class does not fall back from one to the
        /// other when only one is given.
        /// </summary>
        private string _leftAssetBundleName;
        
        private string _rightAssetBundleName;
        
        public GameAnimationSequenceDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("id")]
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [JsonPropertyAttribute("left_asset_bundle_name")]
        public virtual string leftAssetBundleName
        {
            get
            {
                return this._leftAssetBundleName;
            }
            set
            {
                this._leftAssetBundleName = value;
            }
        }
        
        [JsonPropertyAttribute("right_asset_bundle_name")]
        public virtual string rightAssetBundleName
        {
            get
            {
                return this._rightAssetBundleName;
            }
            set
            {
                this._rightAssetBundleName = value;
            }
        }
    }
}
