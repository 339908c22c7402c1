/*
 * Reads the saved progress index from PlayerPrefs and turns it into level flags. LoadSavedLevel
 * then either shows the other menu model or loads a chapter scene. The "SavedLevel" key is the
 * same one k.NewGame resets to 0. Start must run first, because LoadSavedLevel depends on
 * savedLevel being loaded.
 */
using UnityEngine;
using System;
[System.Serializable]

public class SavingLevel : MonoBehaviour {

	public GameObject Model1;
	public GameObject Model2;
	public bool levelReached1    ;
	public bool levelReached2    ;
	public bool levelReached3    ;
	public bool levelReached4    ;
	public bool levelReached5    ;
	public bool levelReached6    ;
	public bool levelReached7    ;
	public bool levelReached8    ;
	public bool levelReached9    ;
	public bool levelReached10    ;
	public bool levelReached11    ;
	public bool levelReached12    ;
	public bool levelReached13    ;
	public bool levelReached14    ;
	public bool levelReached15    ;
	public bool levelReached16    ;
	public bool levelReached17    ;
	public bool levelReached18    ;
	public bool levelReached19    ;
	public bool levelReached20    ;
	public bool levelReached21    ;
	public bool levelReached22     ;
	public bool levelReached0  ;
	public int savedLevel;

	// Use this for initialization
	void Start () {
	// Moves Model2 to z = -200 so it starts off to the side. LoadSavedLevel brings it back for a
	// fresh game.
	Model2.transform.position=new Vector3(0,0,-200);

	
	if (PlayerPrefs.HasKey("SavedLevel"))
		savedLevel = PlayerPrefs.GetInt("SavedLevel");
		else
		{
		// On first run the key is written as 0 and read back, so later runs find it.
		PlayerPrefs.SetInt("SavedLevel", 0);
		savedLevel = PlayerPrefs.GetInt("SavedLevel");
		 //we set SavedLevel to 0
		}

// Exactly one flag is set for a value from 0 to 22. Any other value sets none.
if(savedLevel==0){
	levelReached0=true;
	}
if(savedLevel==1){
	levelReached1=true;
	}
if(savedLevel==2){
	levelReached2=true;
	}
if(savedLevel==3){
	levelReached3=true;
	}
if(savedLevel==4){
	levelReached4=true;
	}
if(savedLevel==5){
	levelReached5=true;
	}
if(savedLevel==6){
	levelReached6=true;
	}
if(savedLevel==7){
	levelReached7=true;
	}
if(savedLevel==8){
	levelReached8=true;
	}
if(savedLevel==9){
	levelReached9=true;
	}
if(savedLevel==10){
	levelReached10=true;
	}
if(savedLevel==11){
	levelReached11=true;
	}
if(savedLevel==12){
	levelReached12=true;
	}
if(savedLevel==13){
	levelReached13=true;
	}
if(savedLevel==14){
	levelReached14=true;
	}
if(savedLevel==15){
	levelReached15=true;
	}
if(savedLevel==16){
	levelReached16=true;
	}
if(savedLevel==17){
	levelReached17=true;
	}
if(savedLevel==18){
	levelReached18=true;
	}
if(savedLevel==19){
	levelReached19=true;
	}
if(savedLevel==20){
	levelReached20=true;
	}
if(savedLevel==21){
	levelReached21=true;
	}
if(savedLevel==22){
	levelReached22=true;
	}
		
	}


	public void LoadSavedLevel(){
		
		// Level 0 swaps the models: Model1 moves to z = -200 and Model2 moves to the origin.
		if(savedLevel==0){
			Model1.transform.position=new Vector3(0,0,-200);
			Model2.transform.position=new Vector3(0,0,0);}

	
		// Values 1 to 8 load the scene named "chapter" plus the number, then deactivate Model2.
		// Values of 9 and above do nothing here.
		if(savedLevel==1){
			Application.LoadLevel("chapter1"); 
			Model2.SetActive (false);}			
		if(savedLevel==2){
			Application.LoadLevel("chapter2"); 
			Model2.SetActive (false);}			
		if(savedLevel==3){
			Application.LoadLevel("chapter3"); 
			Model2.SetActive (false);}			
		if(savedLevel==4){
			Application.LoadLevel("chapter4"); 
			Model2.SetActive (false);}			
		if(savedLevel==5){
			Application.LoadLevel("chapter5"); 
			Model2.SetActive (false);}			
		if(savedLevel==6){
			Application.LoadLevel("chapter6"); 
			Model2.SetActive (false);}			
		if(savedLevel==7){
			Application.LoadLevel("chapter7"); 
			Model2.SetActive (false);}			
		if(savedLevel==8){
			Application.LoadLevel("chapter8"); 
			Model2.SetActive (false);}			
	
	
		
	
	}
void Main(){}
}
