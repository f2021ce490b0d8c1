namespace Cyvarix.Models.State
{
	/// <summary>
	/// What the team timeline keeps: the atlas of the stamp icons, once loaded.
	/// </summary>
	public class TeamTimelineState
	{
		public UIAtlas atlasStampIcons;
	}
}
