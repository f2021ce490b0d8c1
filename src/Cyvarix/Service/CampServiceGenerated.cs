/*
 * Declares the five camp API calls as abstract methods that take a success callback and a failure
 * callback, and gives each one an overload without onFailure. A round runs PrepareStart for a
 * player and an ability, then Start and Complete with the campPracticeToken that
 * CampMinigameInitialData takes from a PrepareStart response. Enter and ConsumeItem are not part
 * of that sequence. New builds the concrete CampService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// CampService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class CampServiceGenerated : AbstractService {

		/// <summary>
		/// One static failure handler per call, shared by all instances; each ignores the metadata
		/// it receives.
		/// </summary>
		private static OnFailureCampServiceEnter OnFailureEnter = (metadata) => {};
		private static OnFailureCampServicePrepareStart OnFailurePrepareStart = (metadata) => {};
		private static OnFailureCampServiceStart OnFailureStart = (metadata) => {};
		private static OnFailureCampServiceComplete OnFailureComplete = (metadata) => {};
		private static OnFailureCampServiceConsumeItem OnFailureConsumeItem = (metadata) => {};

		/// <summary>
		/// CampService の実装を生成する
		/// </summary>
		public static CampService New() {
			// Each call creates a new CampService; no instance is cached or reused.
			return new CampService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected CampServiceGenerated() {}

		/// <summary>
		/// Subclasses implement these full forms, and every short overload below routes into them,
		/// so a change in behavior belongs in the implementations.
		/// </summary>
		public abstract void Enter(OnSuccessCampServiceEnter onSuccess, OnFailureCampServiceEnter onFailure);
		public abstract void PrepareStart(long playerId, Const.AbilityType abilityType, OnSuccessCampServicePrepareStart onSuccess, OnFailureCampServicePrepareStart onFailure);
		public abstract void Start(string campPracticeToken, OnSuccessCampServiceStart onSuccess, OnFailureCampServiceStart onFailure);
		/// <summary>
		/// Complete sends the same token that Start sent, together with the round's score.
		/// </summary>
		public abstract void Complete(string campPracticeToken, int campPracticeScore, OnSuccessCampServiceComplete onSuccess, OnFailureCampServiceComplete onFailure);
		public abstract void ConsumeItem(int itemId, OnSuccessCampServiceConsumeItem onSuccess, OnFailureCampServiceConsumeItem onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void Enter(OnSuccessCampServiceEnter onSuccess) {
			// Because the static handler is passed, the abstract method never receives a null
			// onFailure through this path.
			Enter(onSuccess, OnFailureEnter);
		}
		public void PrepareStart(long playerId, Const.AbilityType abilityType, OnSuccessCampServicePrepareStart onSuccess) {
			PrepareStart(playerId, abilityType, onSuccess, OnFailurePrepareStart);
		}
		public void Start(string campPracticeToken, OnSuccessCampServiceStart onSuccess) {
			Start(campPracticeToken, onSuccess, OnFailureStart);
		}
		public void Complete(string campPracticeToken, int campPracticeScore, OnSuccessCampServiceComplete onSuccess) {
			Complete(campPracticeToken, campPracticeScore, onSuccess, OnFailureComplete);
		}
		public void ConsumeItem(int itemId, OnSuccessCampServiceConsumeItem onSuccess) {
			ConsumeItem(itemId, onSuccess, OnFailureConsumeItem);
		}
	}
}
