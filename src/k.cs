/*
 * Start hides Model2. NewGame swaps the two models and resets the saved progress to 0.
 */
using UnityEngine;
[System.Serializable]

public class k : MonoBehaviour {

	public GameObject Model1;
	public GameObject Model2;

	public void Start(){
	Model2.active = false;
	}
	public void Update(){
	}

	public void NewGame(){
	Model1.active = false;
	Model2.active = true;
		// Sets the same "SavedLevel" key that SavingLevel reads at its start.
		PlayerPrefs.SetInt("SavedLevel", 0);
	}
	void Main(){}
}
