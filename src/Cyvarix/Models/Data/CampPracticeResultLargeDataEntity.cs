using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Full result of one camp practice run, bundling the user, item and player state returned with
	/// it.
	/// </summary>
	public interface CampPracticeResultLargeDataEntity
	{
        
		/// <summary>
		/// イベントゲームアイテム係数
		/// </summary>
		/// <value>The event game item coefficient.</value>
		int eventGameItemCoefficient { get; set; }

		/// <summary>
		/// 練習チームメイト係数
		/// </summary>
		/// <value>The with team player coefficient.</value>
		int withTeamPlayerCoefficient { get; set; }

		/// <summary>
		/// イベントポイント
		/// </summary>
		/// <value>The user event points.</value>
		List<UserEventPointLargeData> userEventPoints { get; set; }

		/// <summary>
		/// 合計イベントポイント
		/// </summary>
		/// <value>The user event total points.</value>
		List<UserEventPointLargeData> userEventTotalPoints { get; set; }

		/// <summary>
		/// スキル練習インセンティブ
		/// </summary>
		/// <value>The user incentives.</value>
		List<CampPracticeIncentiveData> userIncentives { get; set; }

		/// <summary>
		/// ユーザー情報
		/// </summary>
		/// <value>The user.</value>
		UserLargeData user { get; set; }

		/// <summary>
		/// ユーザーアイテム情報
		/// </summary>
		/// <value>The user items.</value>
		List<UserItemLargeData> userItems { get; set; }

		/// <summary>
		/// ユーザーゲームアイテム情報
		/// </summary>
		/// <value>The user game items.</value>
		List<UserGameItemLargeData> userGameItems { get; set; }

		/// <summary>
		/// 練習チーム別プレイヤー情報
		/// </summary>
		/// <value>The with team players.</value>
		List<CampPlayerMinimumData> withTeamPlayers { get; set; }

		/// <summary>
		/// 必要スタミナ値
		/// </summary>
		/// <value>The need physical.</value>
		int needPhysical { get; set; }

		/// <summary>
		/// 練習対象プレイヤー詳細情報
		/// </summary>
		/// <value>The player.</value>
		PlayerLargeData player { get; set; }

		/// <summary>
		/// スキル練習で得られた能力ポイント
		/// </summary>
		/// <value>The ability point.</value>
		int abilityPoint { get; set; }

		/// <summary>
		/// 報酬ドロップアイテム
		/// </summary>
		/// <value>The drop item.</value>
		CampPracticeDropItemData dropItem { get; set; }

		/// <summary>
		/// 応援
		/// </summary>
		/// <value>The cheer.</value>
		CheerData cheer { get; set; }

		/// <summary>
		/// ユーザーランキング
		/// </summary>
		int userRank { get; set; }
	}
}
