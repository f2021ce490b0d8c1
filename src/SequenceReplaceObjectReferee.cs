/// <summary>
/// 審判に置き換える場所
/// </summary>
public class SequenceReplaceObjectReferee : SequenceReplaceObject
{
	/// <summary>
	/// Public, so Unity serializes it and sets it per placement.
	/// </summary>
	public bool useRedCard;

	/// <summary>
	/// Independent of useRedCard; both may be set at once.
	/// </summary>
	public bool useYellowCard;
}
