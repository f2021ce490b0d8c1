/// <summary>
/// 監督の3Dアバター
/// </summary>
public class HeadCoachAvatar3D : RenderingAvatar3DBase
{
}
