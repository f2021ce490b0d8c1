/*
 * Keeps one training result entry: a connection id string and a result typed as object. With
 * Newtonsoft, an object-typed property receives a JObject, a JArray or a primitive value depending
 * on the JSON, so readers must inspect or convert it before use.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// トレーニング結果履歴
    /// </summary>
	[Serializable]
	public abstract class PracticeCardResultHistoryDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.PracticeCardResultHistoryDataEntity
	{
        public PracticeCardResultHistoryDataGenerated ()
        {
        }

		/// <summary>
		/// イベントリクエストデータ
		/// </summary>
		[JsonProperty(PropertyName = "connection_id")]
		public virtual string connectionId {
            get {
                return _connectionId;
            } 
            set {
				_connectionId = value;
            }
		}
		private string _connectionId;

		/// <summary>
		/// ゴールマス（イベント）の結果
		/// </summary>
		[JsonProperty(PropertyName = "result")]
		public virtual object result {
            get {
                return _result;
            } 
            set {
				_result = value;
            }
		}
		private object _result;
	}
}
