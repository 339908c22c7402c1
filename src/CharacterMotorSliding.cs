using UnityEngine;


/// <summary>
/// This is not a component. [Serializable] lets it appear as a nested group in the inspector of the
/// component that holds it.
/// </summary>
[System.Serializable]

public class CharacterMotorSliding {
	// Does this character slide?
	public bool enabled = true;
	// How fast does the character slide by default
	public float slidingSpeed = 15;
	// How much can the player control the sliding direction?
	// If the value is 0.5 the player can slide sideways with half the speed of the downwards sliding speed.
	public float sidewaysControl = 1f;
	// How much can the player influence the sliding speed?
	// If the value is 0.5 the player can speed up the sliding direction to 1.5 times the slidingSpeed or slow it down to 0.5 times the slidingSpeed.
	public float speedControl = 0.4f;
}
