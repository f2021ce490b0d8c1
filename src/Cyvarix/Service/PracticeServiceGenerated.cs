using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// 練習に関するAPI
    /// </summary>
    public abstract class PracticeServiceGenerated : AbstractService {

		private static OnFailurePracticeServiceGetCard OnFailureGetCard = (metadata) => {};

		/// <summary>
		/// PracticeService の実装を生成する
		/// </summary>
		public static PracticeService New() {
			return new PracticeService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected PracticeServiceGenerated() {}

		/// <summary>
		/// 練習のマスで止まったカードを取得する
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void GetCard(int itemId, string practiceToken, OnSuccessPracticeServiceGetCard onSuccess, OnFailurePracticeServiceGetCard onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void GetCard(int itemId, string practiceToken, OnSuccessPracticeServiceGetCard onSuccess) {
			GetCard(itemId, practiceToken, onSuccess, OnFailureGetCard);
		}
	}
}
