/*
 * Plays the Animator state run on Start, then switches to die in each frame where mch.die is true,
 * which monsterchase sets.
 */
using UnityEngine;
[System.Serializable]
public class playAnimation: MonoBehaviour{
    public monsterchase mch;
     public AnimationClip anim1;
    public AnimationClip anim2;
    
	public void  Start (){
		GetComponent<Animator>().Play("run");
	}
	
	public void  Update (){
		if(mch.die){
			GetComponent<Animator>().Play("die");
		}
	}
}
