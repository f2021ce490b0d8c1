/// <summary>
/// 影に置き換える場所
/// </summary>
public class SequenceReplaceObjectShadow : SequenceReplaceObject
{
	/// <summary>
	/// 影の大きさ（等倍が1）
	/// </summary>
	public float size = 1.0f;
}
