/*
 * Forwards the maximum and current physical amounts to the serialized PhysicalDisplay, which draws
 * them.
 */
using UnityEngine;
using Beltelio;

public class CurrentPhysicalHeaderController : MonoBehaviour {
	[SerializeField] private PhysicalDisplay	_physicalNum;
	public void SetUp( int maxPhysicalAmout, int physicalAmount )
	{
		_physicalNum.SetUp( maxPhysicalAmout, physicalAmount );
	}
}
