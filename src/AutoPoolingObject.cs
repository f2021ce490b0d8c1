/*
 * Returns the object to its pool lifeTime seconds after Init, or earlier on a direct Repooling
 * call, which cancels the pending timer.
 */
using Beltelio;
using UnityEngine;

public class AutoPoolingObject : PoolingObject {
	 public float lifeTime;

	public  override  void Init (){
		base.Init();
		Invoke("Repooling", this.lifeTime);
	}
	
	public override void Repooling(){
		CancelInvoke("Repooling");
		base.Repooling();
	}
}
