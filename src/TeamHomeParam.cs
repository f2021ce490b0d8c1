/// <summary>
/// What the team home screen is opened with: the team to show.
/// </summary>
public class TeamHomeParam
{
	public long teamId { get; private set; }

	public static TeamHomeParam CreateParam(long teamId)
	{
		TeamHomeParam param = new TeamHomeParam();
		param.teamId = teamId;
		return param;
	}
}
