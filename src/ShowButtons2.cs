/*
 * Holds a Model1 reference; its Update does nothing.
 */
using UnityEngine;
using System;
[System.Serializable]

public class ShowButtons2 : MonoBehaviour {

	public GameObject Model1;

	void Update(){
	}
	void Main(){}
}
