/// <summary>
/// Grades a shot from 0 to 2, BAD lowest and EXCELLENT highest.
/// </summary>
public enum PKShootResult
{
	BAD = 0,
	GOOD = 1,
	EXCELLENT = 2,
}
