using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// チームに関するAPI
    /// </summary>
    public abstract class TeamServiceGenerated : AbstractService {

		/// <summary>
		/// TeamService の実装を生成する
		/// </summary>
		public static TeamService New() {
			return new TeamService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected TeamServiceGenerated() {}
	}
}
