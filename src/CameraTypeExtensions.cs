public static class CameraTypeExtensions
{
	/// <summary>
	/// The depth of the camera of this type: cameras draw in the order of the enum, so Main is 0
	/// and SystemMessage, on top, is 3.
	/// </summary>
	public static int GetDepth(this CameraType cameraType)
	{
		return (int)cameraType;
	}
}
