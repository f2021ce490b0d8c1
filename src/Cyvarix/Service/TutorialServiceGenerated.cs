namespace Cyvarix.Service {

    #region Enum


    #endregion

    /// <summary>
    /// チュートリアルに関するAPI
    /// </summary>
    public abstract class TutorialServiceGenerated : AbstractService {

		/// <summary>
		/// チュートリアル用のマスターデータを取得が送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTutorialServiceTutorialJson OnFailureTutorialJson = (metadata) => {};

		/// <summary>
		/// チュートリアルのチェックポイント通過をマークが送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTutorialServicePassCheckPoint OnFailurePassCheckPoint = (metadata) => {};

		/// <summary>
		/// ユーザーを作成後、チュートリアルのチェックポイント通過をマークが送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTutorialServicePassCheckPointUser OnFailurePassCheckPointUser = (metadata) => {};


		/// <summary>
		/// TutorialService の実装を生成する
		/// </summary>
		public static TutorialService New() {
			// Returns the concrete TutorialService implementation of the abstract methods declared
			// below.
			return new TutorialService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected TutorialServiceGenerated() {}

		/// <summary>
		/// チュートリアル用のマスターデータを取得
		///
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void TutorialJson(string lang, OnSuccessTutorialServiceTutorialJson onSuccess, OnFailureTutorialServiceTutorialJson onFailure);

		///
		/// デバイスアイデンティファイアが未登録で uuid が nil または空文字の場合は、新規ユーザー作成と同時に指定チェックポイントをマークする
		/// デバイスアイデンティファイアが登録済みで uuid が nil または空文字の場合は、引数 uuid を既存ユーザーIDとして扱い、既存ユーザーIDの登録が無い場合は新規登録して登録済みのユーザーIDを返却する
		/// 既存ユーザーIDの登録済みでユーザーIDの情報が無い場合はエラー
		/// 既存ユーザーIDの登録済みでユーザーIDが一致しない場合はエラー
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void PassCheckPoint(string uuid, string advertisingId, int checkPoint, OnSuccessTutorialServicePassCheckPoint onSuccess, OnFailureTutorialServicePassCheckPoint onFailure);

		///
		/// 新規ユーザー作成と同時に指定チェックポイントをマークする
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void PassCheckPointUser(string advertisingId, int checkPoint, OnSuccessTutorialServicePassCheckPointUser onSuccess, OnFailureTutorialServicePassCheckPointUser onFailure);


		/// <summary>
		/// チュートリアル用のマスターデータを取得のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void TutorialJson(string lang, OnSuccessTutorialServiceTutorialJson onSuccess) {
			// With no onFailure, a failed master-data fetch calls nothing, so a caller waiting on
			// onSuccess would wait forever.
			TutorialJson(lang, onSuccess, OnFailureTutorialJson);
		}

		///
		/// デバイスアイデンティファイアが未登録で uuid が nil または空文字の場合は、新規ユーザー作成と同時に指定チェックポイントをマークする
		/// デバイスアイデンティファイアが登録済みで uuid が nil または空文字の場合は、引数 uuid を既存ユーザーIDとして扱い、既存ユーザーIDの登録が無い場合は新規登録して登録済みのユーザーIDを返却する
		/// 既存ユーザーIDの登録済みでユーザーIDの情報が無い場合はエラー
		/// 既存ユーザーIDの登録済みでユーザーIDが一致しない場合はエラー
		/// のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void PassCheckPoint(string uuid, string advertisingId, int checkPoint, OnSuccessTutorialServicePassCheckPoint onSuccess) {
			// The uuid rules are enforced on the server side of this call; with this overload any
			// of the documented error cases is swallowed by the no-op handler.
			PassCheckPoint(uuid, advertisingId, checkPoint, onSuccess, OnFailurePassCheckPoint);
		}

		///
		/// 新規ユーザー作成と同時に指定チェックポイントをマークするのメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void PassCheckPointUser(string advertisingId, int checkPoint, OnSuccessTutorialServicePassCheckPointUser onSuccess) {
			// This variant always creates a new user; errors are dropped silently when onFailure
			// is omitted.
			PassCheckPointUser(advertisingId, checkPoint, onSuccess, OnFailurePassCheckPointUser);
		}

	}
}
