/*
 * Declares the position wish calls for one game. GamePositionWish takes a gameId, and
 * GamePositionWishSubmit sends that id with a list of position ids. Each has a short overload that
 * supplies a static no-op failure handler, and New returns a fresh GameService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// 試合に関するAPI
    /// </summary>
    public abstract class GameServiceGenerated : AbstractService {

		/// <summary>
		/// Static and shared across instances; each handler ignores the metadata it receives.
		/// </summary>
		private static OnFailureGameServiceGamePositionWish OnFailureGamePositionWish = (metadata) => {};
		private static OnFailureGameServiceGamePositionWishSubmit OnFailureGamePositionWishSubmit = (metadata) => {};

		/// <summary>
		/// GameService の実装を生成する
		/// </summary>
		public static GameService New() {
			return new GameService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected GameServiceGenerated() {}

		public abstract void GamePositionWish(long gameId, OnSuccessGameServiceGamePositionWish onSuccess, OnFailureGameServiceGamePositionWish onFailure);
		public abstract void GamePositionWishSubmit(long gameId, List<int> positionIds, OnSuccessGameServiceGamePositionWishSubmit onSuccess, OnFailureGameServiceGamePositionWishSubmit onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void GamePositionWish(long gameId, OnSuccessGameServiceGamePositionWish onSuccess) {
			GamePositionWish(gameId, onSuccess, OnFailureGamePositionWish);
		}
		public void GamePositionWishSubmit(long gameId, List<int> positionIds, OnSuccessGameServiceGamePositionWishSubmit onSuccess) {
			// The short form hands on the caller's positionIds list itself, not a copy, and does
			// not check its length or order.
			GamePositionWishSubmit(gameId, positionIds, onSuccess, OnFailureGamePositionWishSubmit);
		}
	}
}
