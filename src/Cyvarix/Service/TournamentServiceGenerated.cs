namespace Cyvarix.Service {

    #region Enum


    #endregion

    /// <summary>
    /// リーグに関するAPI
    /// </summary>
    public abstract class TournamentServiceGenerated : AbstractService {

		/// <summary>
		/// 指定したリーグに進出しているチームのランキングが送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureTournamentServiceBoard OnFailureBoard = (metadata) => {};


		/// <summary>
		/// TournamentService の実装を生成する
		/// </summary>
		public static TournamentService New() {
			// Creates the concrete TournamentService so callers never depend on the generated
			// abstract type.
			return new TournamentService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected TournamentServiceGenerated() {}

		/// <summary>
		/// 指定したリーグに進出しているチームのランキングを取得
		///
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void Board(int leagueId, int seasonId, OnSuccessTournamentServiceBoard onSuccess, OnFailureTournamentServiceBoard onFailure);


		/// <summary>
		/// 指定したリーグに進出しているチームのランキングのメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void Board(int leagueId, int seasonId, OnSuccessTournamentServiceBoard onSuccess) {
			// Failures fall to a static empty delegate, so a ranking screen using this overload
			// gets no callback on error.
			Board(leagueId, seasonId, onSuccess, OnFailureBoard);
		}

	}
}
