/*
 * Declares the field formation calls. Top takes only callbacks, and Vote sends one
 * fieldFormationId. Each has a short overload that fills in a static no-op failure handler, and
 * New returns a fresh FieldFormationService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// FieldFormationService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class FieldFormationServiceGenerated : AbstractService {

		/// <summary>
		/// Static and shared by every instance; the handlers ignore the metadata passed to them.
		/// </summary>
		private static OnFailureFieldFormationServiceTop OnFailureTop = (metadata) => {};
		private static OnFailureFieldFormationServiceVote OnFailureVote = (metadata) => {};

		/// <summary>
		/// FieldFormationService の実装を生成する
		/// </summary>
		public static FieldFormationService New() {
			return new FieldFormationService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected FieldFormationServiceGenerated() {}

		public abstract void Top(OnSuccessFieldFormationServiceTop onSuccess, OnFailureFieldFormationServiceTop onFailure);
		public abstract void Vote(int fieldFormationId, OnSuccessFieldFormationServiceVote onSuccess, OnFailureFieldFormationServiceVote onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void Top(OnSuccessFieldFormationServiceTop onSuccess) {
			Top(onSuccess, OnFailureTop);
		}
		public void Vote(int fieldFormationId, OnSuccessFieldFormationServiceVote onSuccess) {
			// A vote that fails through this overload is dropped by the no-op handler, so the
			// caller is never told about it.
			Vote(fieldFormationId, onSuccess, OnFailureVote);
		}
	}
}
