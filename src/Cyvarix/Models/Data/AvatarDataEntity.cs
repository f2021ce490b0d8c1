/*
 * Holds an avatar's display texts, colors and appearance codes, and stat values for shot, pass,
 * dribble, defense, mental and stamina.
 */
namespace Cyvarix.Models.Data
{
	public interface AvatarDataEntity : IdentifiableEntity
	{
		string name { get; set; }
		string shortExplanation { get; set; }
		string explanation { get; set; }
		/// <summary>
		/// This growth type code is a separate property from growthType at the end of the
		/// interface.
		/// </summary>
		int avatarLevelGrowthType { get; set; }
		string color { get; set; }
		string themeColor { get; set; }
		int imageNumber { get; set; }
		int type { get; set; }
		int gender { get; set; }
		int complexion { get; set; }
		int figure { get; set; }
		int handedness { get; set; }
		int originalShot { get; set; }
		/// <summary>
		/// Each of the six stats has an original value here, plus a maxUpper and a minUpper value
		/// below, so adding a stat means adding all three properties.
		/// </summary>
		int originalPass { get; set; }
		int originalDribble { get; set; }
		int originalDefense { get; set; }
		int originalMental { get; set; }
		int originalStamina { get; set; }
		int maxUpperShot { get; set; }
		int maxUpperPass { get; set; }
		int maxUpperDribble { get; set; }
		int maxUpperDefense { get; set; }
		int maxUpperMental { get; set; }
		int maxUpperStamina { get; set; }
		int minUpperShot { get; set; }
		int minUpperPass { get; set; }
		int minUpperDribble { get; set; }
		int minUpperDefense { get; set; }
		int minUpperMental { get; set; }
		int minUpperStamina { get; set; }
		int growthType { get; set; }
	}
}
