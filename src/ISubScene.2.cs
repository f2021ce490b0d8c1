public interface ISubScene
{
	/// <summary>
	/// Get-only name of the main scene this sub-scene belongs to.
	/// </summary>
	string mainSceneName { get; }
}
