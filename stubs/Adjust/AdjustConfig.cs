// Stand-in for the Adjust SDK's start-up settings, named by the game's IAdjust; nothing in the game
// builds one.
namespace com.adjust.sdk
{
	public class AdjustConfig
	{
	}
}
