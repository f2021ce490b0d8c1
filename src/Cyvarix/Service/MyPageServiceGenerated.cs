using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// MyPageService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class MyPageServiceGenerated : AbstractService {

		private static OnFailureMyPageServiceMyPage OnFailureMyPage = (metadata) => {};

		/// <summary>
		/// MyPageService の実装を生成する
		/// </summary>
		public static MyPageService New() {
			return new MyPageService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected MyPageServiceGenerated() {}

		public abstract void MyPage(Cyvarix.Const.OSType osType, OnSuccessMyPageServiceMyPage onSuccess, OnFailureMyPageServiceMyPage onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void MyPage(Cyvarix.Const.OSType osType, OnSuccessMyPageServiceMyPage onSuccess) {
			MyPage(osType, onSuccess, OnFailureMyPage);
		}
	}
}
