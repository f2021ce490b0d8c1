/// <summary>
/// SE再生コンポーネントに置き換える部品
/// </summary>
public class SequenceReplaceComponentPlaySE : SequenceReplaceComponent
{
	public enum PlayType
	{
		Loop,
		Once
	}

	/// <summary>
	/// Loop is the default, since it is the enum's first value.
	/// </summary>
	public PlayType playType;

	public SeId seId;
}
