/*
 * Declares Draw, which sends a gachaId with a GachaData.GachaType, and Odds, which takes only
 * callbacks. Each has a short overload that fills in a static no-op failure handler, and New
 * returns a fresh GachaService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// GachaService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class GachaServiceGenerated : AbstractService {

		/// <summary>
		/// Static and shared; each handler ignores its metadata.
		/// </summary>
		private static OnFailureGachaServiceDraw OnFailureDraw = (metadata) => {};
		private static OnFailureGachaServiceOdds OnFailureOdds = (metadata) => {};

		/// <summary>
		/// GachaService の実装を生成する
		/// </summary>
		public static GachaService New() {
			return new GachaService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected GachaServiceGenerated() {}

		public abstract void Draw(int gachaId, GachaData.GachaType gachaType, OnSuccessGachaServiceDraw onSuccess, OnFailureGachaServiceDraw onFailure);
		public abstract void Odds(OnSuccessGachaServiceOdds onSuccess, OnFailureGachaServiceOdds onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void Draw(int gachaId, GachaData.GachaType gachaType, OnSuccessGachaServiceDraw onSuccess) {
			// A draw that fails through this overload reaches only the no-op handler, so the
			// caller is not told.
			Draw(gachaId, gachaType, onSuccess, OnFailureDraw);
		}
		public void Odds(OnSuccessGachaServiceOdds onSuccess) {
			Odds(onSuccess, OnFailureOdds);
		}
	}
}
