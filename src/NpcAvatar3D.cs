/// <summary>
/// NPCの3Dアバター
/// </summary>
public class NpcAvatar3D : Avatar3DBase
{
	/// <summary>
	/// 表しているNPCのID
	/// </summary>
	public int npcId { get; set; }
}
