/// <summary>
/// エフェクトに置き換える場所
/// </summary>
public class SequenceReplaceObjectEffect : SequenceReplaceObject
{
	/// <summary>
	/// 置き換えるエフェクト名
	/// </summary>
	public string effectName;
}
