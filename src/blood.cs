using UnityEngine;

public class blood : MonoBehaviour {

	public GameObject Model1;
	public forblood forblood;
	public emitonce emitonce;
	
	/// <summary>
	/// blood follows killedEnemy every frame, so Model1 shows only while the contact lasts.
	/// </summary>
	void Update () {
		
		if (forblood.killedEnemy) {   //when killedenemy = true
			
			Model1.active = true;     //turn on the model
		}
		
		else {
			
			Model1.active = false;

			// Re-enables the emitter once after a kill; emitonce's wait switches it off.
			if ( emitonce.reload ) {   //when the particle is eject,enable the script

				emitonce.GetComponent<ParticleEmitter>().emit = true;
				emitonce.reload = false;
			}
		}		
	}
}
