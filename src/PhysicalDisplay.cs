using UnityEngine;

/// <summary>
/// Shows stamina against its maximum as "stamina/maximum".
/// </summary>
public class PhysicalDisplay : Beltelio.Scene.BaseScript
{
	private const string PHYSICAL_FORMAT = "{0}/{1}";

	[SerializeField]
	private NumberImage _physicalNumber;

	private int _maxPhysical;

	public void SetUp(int maxPhysical, int physical)
	{
		_maxPhysical = maxPhysical;
		UpdatePhysicalItem(physical);
	}

	/// <summary>
	/// Shows a new stamina against the maximum of SetUp.
	/// </summary>
	public void UpdatePhysicalItem(int physical)
	{
		_physicalNumber.SetNumberFormat(string.Format(PHYSICAL_FORMAT, physical, _maxPhysical));
	}
}
