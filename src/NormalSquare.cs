/// <summary>
/// Keeps every base default: no icon except as the start square, and no actions.
/// </summary>
public class NormalSquare : RuntimeSquareBase
{
	
}
