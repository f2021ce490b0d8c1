namespace Cyvarix.Service {

    #region Enum


    #endregion

    /// <summary>
    /// チームのタイムラインに関するAPI
    /// </summary>
    public abstract class TeamTimelineServiceGenerated : AbstractService {

		/// <summary>
		/// 投稿が送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTeamTimelineServiceSubmit OnFailureSubmit = (metadata) => {};

		/// <summary>
		/// チームのタイムラインにある情報を取得が送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTeamTimelineServiceHistory OnFailureHistory = (metadata) => {};

		/// <summary>
		/// チームのタイムライン情報が取得失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTeamTimelineServiceUpdateInfo OnFailureUpdateInfo = (metadata) => {};

		/// <summary>
		/// 最新のタイムライン情報が取得失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTeamTimelineServiceRecent OnFailureRecent = (metadata) => {};


		/// <summary>
		/// TeamTimelineService の実装を生成する
		/// </summary>
		public static TeamTimelineService New() {
			// Returns the hand-written subclass, so callers always get the concrete
			// TeamTimelineService rather than this abstract base.
			return new TeamTimelineService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected TeamTimelineServiceGenerated() {}

		/// <summary>
		/// (引数によって何かを)タイムラインに投稿する。
		///
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void Submit(int postType, int? postId, string message, long seqNumber, OnSuccessTeamTimelineServiceSubmit onSuccess, OnFailureTeamTimelineServiceSubmit onFailure);

		/// <summary>
		/// 指定した期間内でのチームのタイムラインにある情報を取得
		///
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void History(long sinceSeqNumber, OnSuccessTeamTimelineServiceHistory onSuccess, OnFailureTeamTimelineServiceHistory onFailure);

		/// <summary>
		/// チームのタイムライン情報を取得
		///
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void UpdateInfo(long seqNumber, OnSuccessTeamTimelineServiceUpdateInfo onSuccess, OnFailureTeamTimelineServiceUpdateInfo onFailure);

		/// <summary>
		/// 最新のタイムライン情報を取得
		///
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void Recent(OnSuccessTeamTimelineServiceRecent onSuccess, OnFailureTeamTimelineServiceRecent onFailure);


		/// <summary>
		/// (引数によって何かを)タイムラインに投稿する。のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void Submit(int postType, int? postId, string message, long seqNumber, OnSuccessTeamTimelineServiceSubmit onSuccess) {
			// Without onFailure, errors go to a shared static no-op delegate, so a failed post is
			// silently dropped; pass a handler when the caller must react.
			Submit(postType, postId, message, seqNumber, onSuccess, OnFailureSubmit);
		}

		/// <summary>
		/// 指定した期間内でのチームのタイムラインにある情報を取得のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void History(long sinceSeqNumber, OnSuccessTeamTimelineServiceHistory onSuccess) {
			// The same no-op fallback applies here: a failed history fetch invokes nothing the
			// caller can observe.
			History(sinceSeqNumber, onSuccess, OnFailureHistory);
		}

		/// <summary>
		/// チームのタイムライン情報を取得のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void UpdateInfo(long seqNumber, OnSuccessTeamTimelineServiceUpdateInfo onSuccess) {
			// Omitting onFailure means an update failure never reaches the caller; only the
			// success path runs any code.
			UpdateInfo(seqNumber, onSuccess, OnFailureUpdateInfo);
		}

		/// <summary>
		/// 最新のタイムライン情報を取得のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void Recent(OnSuccessTeamTimelineServiceRecent onSuccess) {
			// Recent takes no cursor, so every call asks for the latest entries; failures are
			// swallowed by the static no-op.
			Recent(onSuccess, OnFailureRecent);
		}

	}
}
