using UnityEngine;

/// <summary>
/// The effect shown where the screen is tapped, over every scene. There is one only where a
/// level holds it; a scene change turns the effect on again.
/// </summary>
public class GlobalTapEffect : MonoBehaviour
{
	public static GlobalTapEffect Instance { get; private set; }

	public bool EnableEffect { get; set; }

	void Awake()
	{
		Instance = this;
	}
}
