/*
 * Declares the locker calls. GameItemEquip sends nullable ids for the uniform, socks and spikes,
 * and RecoveryItemConsume sends an itemId with a nullable amount. Each has a short overload that
 * supplies a static no-op failure handler, and New returns a fresh LockerService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// LockerService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class LockerServiceGenerated : AbstractService {

		/// <summary>
		/// Static and shared; each handler ignores its metadata.
		/// </summary>
		private static OnFailureLockerServiceGameItemEquip OnFailureGameItemEquip = (metadata) => {};
		private static OnFailureLockerServiceRecoveryItemConsume OnFailureRecoveryItemConsume = (metadata) => {};

		/// <summary>
		/// LockerService の実装を生成する
		/// </summary>
		public static LockerService New() {
			return new LockerService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected LockerServiceGenerated() {}

		/// <summary>
		/// Each of the three slot ids may be null independently of the others, and the short form
		/// passes nulls on unchanged.
		/// </summary>
		public abstract void GameItemEquip(long? uniformId, long? socksId, long? spikeId, OnSuccessLockerServiceGameItemEquip onSuccess, OnFailureLockerServiceGameItemEquip onFailure);
		public abstract void RecoveryItemConsume(int itemId, int? amount, OnSuccessLockerServiceRecoveryItemConsume onSuccess, OnFailureLockerServiceRecoveryItemConsume onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void GameItemEquip(long? uniformId, long? socksId, long? spikeId, OnSuccessLockerServiceGameItemEquip onSuccess) {
			GameItemEquip(uniformId, socksId, spikeId, onSuccess, OnFailureGameItemEquip);
		}
		public void RecoveryItemConsume(int itemId, int? amount, OnSuccessLockerServiceRecoveryItemConsume onSuccess) {
			RecoveryItemConsume(itemId, amount, onSuccess, OnFailureRecoveryItemConsume);
		}
	}
}
