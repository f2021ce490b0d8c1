/// <summary>
/// A team's home screen.
/// </summary>
public class TeamHomeScene : SceneRoot
{
	/// <summary>
	/// Changes to the home screen of the team that param names.
	/// </summary>
	public static void Change(TeamHomeParam param)
	{
		SceneManager.Instance.ChangeScene<TeamHomeScene>(param);
	}
}
