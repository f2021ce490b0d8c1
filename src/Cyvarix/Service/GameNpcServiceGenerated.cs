using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// GameNpcService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class GameNpcServiceGenerated : AbstractService {

		private static OnFailureGameNpcServiceProfileSimple OnFailureProfileSimple = (metadata) => {};

		/// <summary>
		/// GameNpcService の実装を生成する
		/// </summary>
		public static GameNpcService New() {
			return new GameNpcService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected GameNpcServiceGenerated() {}

		public abstract void ProfileSimple(long userId, OnSuccessGameNpcServiceProfileSimple onSuccess, OnFailureGameNpcServiceProfileSimple onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void ProfileSimple(long userId, OnSuccessGameNpcServiceProfileSimple onSuccess) {
			ProfileSimple(userId, onSuccess, OnFailureProfileSimple);
		}
	}
}
