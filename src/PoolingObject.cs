using UnityEngine;

/// <summary>
/// An object that a PoolingContainer lends out: Init runs each time it is taken from the pool, and
/// Repooling hands it back.
/// </summary>
public class PoolingObject : Beltelio.Scene.BaseScript
{
	/// <summary>
	/// The container that lent this object out; null for an object made outside a pool.
	/// </summary>
	public PoolingContainer container { get; set; }

	/// <summary>
	/// Hands this object back to its container; one made outside a pool is destroyed.
	/// </summary>
	public virtual void Repooling()
	{
		if (container != null) {
			container.SetPoolingObject(gameObject);
		} else {
			Destroy(gameObject);
		}
	}
}
