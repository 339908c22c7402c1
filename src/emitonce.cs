using UnityEngine;
using System.Collections;

/// <summary>
/// Emits blood particles when killedEnemy is set, then sets reload for blood.cs.
/// </summary>
public class emitonce : MonoBehaviour {
	
	public forblood forblood;
	public bool reload;  //to make sure emit only when needed but not always on
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if (forblood.killedEnemy) {
	
		StartCoroutine(wait());
		
		// reload lets blood.cs switch emission back on once killedEnemy clears.
		reload = true;  //enable particle script
		
		}
	}
	
	public IEnumerator wait () {
		
		GetComponent<ParticleEmitter>().emit = true;  //when killed enemy, enemy eject particle out
		yield return new WaitForSeconds(3);
		GetComponent<ParticleEmitter>().emit = false ;  //stop eject

	}
}
