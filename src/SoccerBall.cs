/// <summary>
/// アバターに持たせるサッカーボール（プールして使いまわす）
/// </summary>
public class SoccerBall : Beltelio.Scene.BaseScript
{
}
