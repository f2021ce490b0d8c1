using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// PositionTypeWishService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class PositionTypeWishServiceGenerated : AbstractService {

		private static OnFailurePositionTypeWishServiceSubmit OnFailureSubmit = (metadata) => {};

		/// <summary>
		/// PositionTypeWishService の実装を生成する
		/// </summary>
		public static PositionTypeWishService New() {
			return new PositionTypeWishService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected PositionTypeWishServiceGenerated() {}

		public abstract void Submit(int positionType, OnSuccessPositionTypeWishServiceSubmit onSuccess, OnFailurePositionTypeWishServiceSubmit onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void Submit(int positionType, OnSuccessPositionTypeWishServiceSubmit onSuccess) {
			Submit(positionType, onSuccess, OnFailureSubmit);
		}
	}
}
