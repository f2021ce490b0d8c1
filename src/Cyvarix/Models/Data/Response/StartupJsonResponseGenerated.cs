/*
 * Holds the startup reply. It carries the master data version, the asset bundle list, the Wi-Fi
 * traffic threshold, and the market, shop and multi-item catalogs. It also carries banners,
 * maintenance info, season ranking awards, and several times of day for the field schedule. Each
 * property maps from its JsonProperty key through Newtonsoft.Json, and lists stay null rather than
 * empty when their key is absent. The schedule times are kept as raw strings, so any parsing into
 * times or durations happens in the code that reads them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class StartupJsonResponseGenerated : AbstractEntity
		,StartupJsonResponseEntity
	{
		/// <summary>
		/// A plain int, so a reply without version yields 0, which a caller cannot tell apart from
		/// a real version 0.
		/// </summary>
		private int _version;
		/// <summary>
		/// 
		///      マスターデータのバージョン
		///Notice：クライアントリソースの cache_version とは異なります
		/// </summary>
		[Newtonsoft.Json.JsonProperty("version")]
		public virtual int version
		{
			get
			{
				return _version;
			}
			set
			{
				_version = value;
			}
		}

		private List<AssetbundleData> _assetbundles;
		/// <summary>
		/// 
		///      アセットバンドル
		/// </summary>
		[Newtonsoft.Json.JsonProperty("assetbundles")]
		public virtual List<AssetbundleData> assetbundles
		{
			get
			{
				return _assetbundles;
			}
			set
			{
				_assetbundles = value;
			}
		}

		/// <summary>
		/// A long holding a byte count, so thresholds above int's 2,147,483,647 bytes (about 2 GB)
		/// still fit. It is 0 when the key is missing.
		/// </summary>
		private long _wifiTrafficThreshold;
		/// <summary>
		/// 
		///      Wifi接続判定のためのトラフィック量（バイト）
		/// </summary>
		[Newtonsoft.Json.JsonProperty("wifi_traffic_threshold")]
		public virtual long wifiTrafficThreshold
		{
			get
			{
				return _wifiTrafficThreshold;
			}
			set
			{
				_wifiTrafficThreshold = value;
			}
		}

		private List<MarketItemLargeData> _marketItems;
		/// <summary>
		/// 
		///      マーケットアイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("market_items")]
		public virtual List<MarketItemLargeData> marketItems
		{
			get
			{
				return _marketItems;
			}
			set
			{
				_marketItems = value;
			}
		}

		/// <summary>
		/// The same ShopItemLargeData type the single purchase reply returns as shop_item, so a
		/// catalog entry and a purchased item share one shape.
		/// </summary>
		private List<ShopItemLargeData> _shopItems;
		/// <summary>
		/// 
		///      ショップアイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("shop_items")]
		public virtual List<ShopItemLargeData> shopItems
		{
			get
			{
				return _shopItems;
			}
			set
			{
				_shopItems = value;
			}
		}

		/// <summary>
		/// Entries of the type the bulk purchase reply returns as shop_multi_item.
		/// </summary>
		private List<ShopMultiItemLargeData> _shopMultiItems;
		/// <summary>
		/// 
		///      ショップ複数アイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("shop_multi_items")]
		public virtual List<ShopMultiItemLargeData> shopMultiItems
		{
			get
			{
				return _shopMultiItems;
			}
			set
			{
				_shopMultiItems = value;
			}
		}

		private List<MultiItemLargeData> _multiItems;
		/// <summary>
		/// 
		///      複数アイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("multi_items")]
		public virtual List<MultiItemLargeData> multiItems
		{
			get
			{
				return _multiItems;
			}
			set
			{
				_multiItems = value;
			}
		}

		private List<BannerData> _banners;
		/// <summary>
		/// 
		///      バナー情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("banners")]
		public virtual List<BannerData> banners
		{
			get
			{
				return _banners;
			}
			set
			{
				_banners = value;
			}
		}

		/// <summary>
		/// A single object, null when the reply carries no maintenance key.
		/// </summary>
		private MaintenanceLargeData _maintenance;
		/// <summary>
		/// 
		///      メンテナンス情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("maintenance")]
		public virtual MaintenanceLargeData maintenance
		{
			get
			{
				return _maintenance;
			}
			set
			{
				_maintenance = value;
			}
		}

		private List<SeasonTeamRankingAwardLargeData> _seasonTeamRankingAwards;
		/// <summary>
		/// 
		///      シーズンチーム順位別報酬情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("season_team_ranking_awards")]
		public virtual List<SeasonTeamRankingAwardLargeData> seasonTeamRankingAwards
		{
			get
			{
				return _seasonTeamRankingAwards;
			}
			set
			{
				_seasonTeamRankingAwards = value;
			}
		}

		/// <summary>
		/// Kept as a raw string with no converter, unlike DateTime fields such as physicalUpdatedAt
		/// in the start reply. Its format is whatever the server sends.
		/// </summary>
		private string _beginningTimeOfDate;
		/// <summary>
		/// 
		///      始業時刻
		/// </summary>
		[Newtonsoft.Json.JsonProperty("beginning_time_of_date")]
		public virtual string beginningTimeOfDate
		{
			get
			{
				return _beginningTimeOfDate;
			}
			set
			{
				_beginningTimeOfDate = value;
			}
		}

		private string _drawLotsTimeOfDate;
		/// <summary>
		/// 
		///      フィールド抽選日時刻
		/// </summary>
		[Newtonsoft.Json.JsonProperty("draw_lots_time_of_date")]
		public virtual string drawLotsTimeOfDate
		{
			get
			{
				return _drawLotsTimeOfDate;
			}
			set
			{
				_drawLotsTimeOfDate = value;
			}
		}

		private string _fieldFormationVoteLimitTimeOfDate;
		/// <summary>
		/// 
		///      投票期限
		/// </summary>
		[Newtonsoft.Json.JsonProperty("field_formation_vote_limit_time_of_date")]
		public virtual string fieldFormationVoteLimitTimeOfDate
		{
			get
			{
				return _fieldFormationVoteLimitTimeOfDate;
			}
			set
			{
				_fieldFormationVoteLimitTimeOfDate = value;
			}
		}

		/// <summary>
		/// A duration held as a string; nothing in this class turns it into a TimeSpan.
		/// </summary>
		private string _fieldFormationVoteDuration;
		/// <summary>
		/// 
		///      投票可能期間
		/// </summary>
		[Newtonsoft.Json.JsonProperty("field_formation_vote_duration")]
		public virtual string fieldFormationVoteDuration
		{
			get
			{
				return _fieldFormationVoteDuration;
			}
			set
			{
				_fieldFormationVoteDuration = value;
			}
		}



	}
}
