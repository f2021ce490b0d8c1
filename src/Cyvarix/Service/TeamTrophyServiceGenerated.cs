/*
 * Declares the callback types and an abstract base for the team trophy list call, with a factory
 * and a two-callback List overload.
 */
using System.Collections.Generic;
using Beltelio.Logic.Backend;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Service
{
	public delegate void OnFailureTeamTrophyServiceList(Metadata metadata);
	public delegate void OnSuccessTeamTrophyServiceList(List<TeamTrophyLargeData> teamTrophies, PagerData pager);

	public abstract class TeamTrophyServiceGenerated : AbstractService
	{
		/// <summary>
		/// Returns the concrete TeamTrophyService subclass.
		/// </summary>
		public static TeamTrophyService New()
		{
			return new TeamTrophyService();
		}

		public void List(int? page, long teamId, OnSuccessTeamTrophyServiceList onSuccess)
		{
			// Passes an empty failure handler, so failures reach no caller code.
			List(page, teamId, onSuccess, delegate(Metadata metadata) { });
		}

		public abstract void List(int? page, long teamId, OnSuccessTeamTrophyServiceList onSuccess, OnFailureTeamTrophyServiceList onFailure);
	}
}
