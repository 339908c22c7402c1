/*
 * Every frame where Time.time has passed nextFire, spawns a copy of shot at shotSpawn's position
 * and rotation, then waits fireRate seconds before the next one.
 */
using UnityEngine;
[System.Serializable]
public class isShooting: MonoBehaviour{
     public GameObject shot;
		public Transform shotSpawn;
		public float fireRate;

		private float nextFire;
	public void Update ()
	{
		if (Time.time > nextFire)
		{
			// The next time is counted from now, not from the old nextFire, so a late frame never
			// fires several shots at once.
			nextFire = Time.time + fireRate;
			Instantiate(shot, shotSpawn.position, shotSpawn.rotation);
		}
	}
}
