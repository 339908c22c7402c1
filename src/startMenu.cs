/*
 * Moves this menu transform between the start, play, pause and dead positions according to flags
 * from StartButtons, Pause, PauseB and its own dd, and stops game time on pause and death.
 */
using UnityEngine;

[System.Serializable]
public class startMenu: MonoBehaviour{
    public Transform start;
	public Transform play;
	public Transform pause;
	public Transform dead;
    public bool gameLaunched;
	
	public int smooth;
	
	public StartButtons str;
	public Pause Pause;
	public PauseB pb;
	
	public bool dd;
     
     public startMenu(){
    	smooth = 2;
}

public void  Start (){
		gameLaunched=true;
	}

	
	public void  Update (){
		// gameLaunched turns true in Start and stays true until str.Start is raised.
		if(gameLaunched){
			// Uses unscaledDeltaTime, so the slide keeps moving while timeScale is 0.
			transform.position = Vector3.Lerp(transform.position,start.position, Time.unscaledDeltaTime * smooth);
		}
		
		if(str.Start){
			gameLaunched=false;
			transform.position = Vector3.Lerp(transform.position,play.position, Time.unscaledDeltaTime * smooth);
		}
		
		// The checks run in order, and several can be true in one frame; each one that is true
		// pulls toward its own position, and the last one has the final say that frame.
		if(Pause.Pause){
			str.Start=false;
			// timeScale is set to 0 here and never set back in this method.
			Time.timeScale=0;
			transform.position = Vector3.Lerp(transform.position,pause.position, Time.unscaledDeltaTime * smooth);
		}
		
		if(pb.resume){
			transform.position = Vector3.Lerp(transform.position,play.position, Time.unscaledDeltaTime * smooth);
		}
		
		// Besides freezing time, death clears str.Start and pb.resume, so from the next frame only
		// the dead slide stays active.
		if(dd){
			str.Start=false;
			 pb.resume=false;
			Time.timeScale=0;
			transform.position = Vector3.Lerp(transform.position,dead.position, Time.unscaledDeltaTime * smooth);
		}
	}
}
