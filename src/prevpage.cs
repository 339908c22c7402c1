/*
 * A click on the object named prevpage shows Label and hides Label2, undoing the swap nextpage
 * makes.
 */
using UnityEngine;

[System.Serializable]
public class prevpage: MonoBehaviour{
    public GameObject Label;
    public GameObject Label2;
 
    public void  Start (){
		
	}

	public void  OnMouseDown (){
		  if(name == "prevpage"){          
            Label.SetActive(true);
            Label2.SetActive(false);
         }
	}
    
}
