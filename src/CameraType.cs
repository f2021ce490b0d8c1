/// <summary>
/// Names four camera roles, valued 0 to 3 in declaration order.
/// </summary>
public enum CameraType
{
	Main,
	DefaultUI,
	WindowUI,
	SystemMessage
}
