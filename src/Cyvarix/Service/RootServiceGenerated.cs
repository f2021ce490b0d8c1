/*
 * Declares the root calls (bootstrap, challenge, client data and startup data) as abstract methods
 * with success and failure handlers, and adds short overloads that pass a static no-op failure
 * handler. BootstrapJson has no short overload, so every call to it must name its own failure
 * handler. New builds a RootService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// 起動とマスターデータに関するAPI
    /// </summary>
    public abstract class RootServiceGenerated : AbstractService {

		/// <summary>
		/// Only these three calls get a do-nothing default; BootstrapJson has none.
		/// </summary>
		private static OnFailureRootServiceRequestChallenge OnFailureRequestChallenge = (metadata) => {};
		private static OnFailureRootServiceClientDataJson OnFailureClientDataJson = (metadata) => {};
		private static OnFailureRootServiceStartupJson OnFailureStartupJson = (metadata) => {};

		/// <summary>
		/// RootService の実装を生成する
		/// </summary>
		public static RootService New() {
			return new RootService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected RootServiceGenerated() {}

		public abstract void BootstrapJson(OnSuccessRootServiceBootstrapJson onSuccess, OnFailureRootServiceBootstrapJson onFailure);
		public abstract void RequestChallenge(OnSuccessRootServiceRequestChallenge onSuccess, OnFailureRootServiceRequestChallenge onFailure);
		public abstract void ClientDataJson(OnSuccessRootServiceClientDataJson onSuccess, OnFailureRootServiceClientDataJson onFailure);
		public abstract void StartupJson(OnSuccessRootServiceStartupJson onSuccess, OnFailureRootServiceStartupJson onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void RequestChallenge(OnSuccessRootServiceRequestChallenge onSuccess) {
			// Through this form a failed challenge request reaches no handler, so onSuccess simply
			// never runs.
			RequestChallenge(onSuccess, OnFailureRequestChallenge);
		}
		public void ClientDataJson(OnSuccessRootServiceClientDataJson onSuccess) {
			ClientDataJson(onSuccess, OnFailureClientDataJson);
		}
		public void StartupJson(OnSuccessRootServiceStartupJson onSuccess) {
			StartupJson(onSuccess, OnFailureStartupJson);
		}
	}
}
