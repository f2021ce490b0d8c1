/*
 * When it wakes, it swaps itself for a copy of prefab that has the same position, rotation and
 * parent, then destroys its own GameObject.
 */
using Beltelio.Scene;
using Beltelio;
using UnityEngine;

/// <summary>
/// プレハブと入れ替える
/// </summary>
public class PrefabLink : BaseScript {
	
	public GameObject prefab;

	// 実体化
	public override void Awake () {
		
		// 引数として渡したプレハブを、実際にゲームのなかへ出現させる。
		var obj = Instantiate ( this.prefab,transform.position ,transform.rotation ) as GameObject;
		
		obj.transform.parent = this.transform.parent;
		
		// 自分自身は消えて、生成したオブジェクトへ置き換わる。
		Destroy (this.gameObject);
	}
}
