using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// 端末の登録と引き継ぎに関するAPI
    /// </summary>
    public abstract class RegisterServiceGenerated : AbstractService {

		/// <summary>
		/// RegisterService の実装を生成する
		/// </summary>
		public static RegisterService New() {
			return new RegisterService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected RegisterServiceGenerated() {}
	}
}
