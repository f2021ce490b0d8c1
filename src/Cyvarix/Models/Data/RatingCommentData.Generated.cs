/*
 * Master entry that pairs a rating comment id with its text. The comment string is null when the
 * payload omits it. The id is an int under IdentifiableEntity, like the other master classes here.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// レーティングコメントマスター
    /// </summary>
	[Serializable]
	public abstract class RatingCommentDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.RatingCommentDataEntity
	{
        public RatingCommentDataGenerated ()
        {
        }

		/// <summary>
		/// レーティングコメントId
		/// </summary>
		[JsonProperty(PropertyName = "id")]
		public virtual int id {
            get {
                return _id;
            } 
            set {
				_id = value;
            }
		}
		private int _id;

		/// <summary>
		/// コメント
		/// </summary>
		[JsonProperty(PropertyName = "comment")]
		public virtual string comment {
            get {
                return _comment;
            } 
            set {
				_comment = value;
            }
		}
		private string _comment;
	}
}
