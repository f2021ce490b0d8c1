/// <summary>
/// Lets a result sub-scene report whether it uses the chat view.
/// </summary>
public interface IGameResultSubScene
{
	bool useChatView { get; }
}
