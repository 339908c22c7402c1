/*
 * Hides all three effect objects on Start and rolls a number from 1 to 3; from then on, every
 * frame activates the one matching the roll.
 */
using UnityEngine;
[System.Serializable]
public class menuEffectController: MonoBehaviour{
     public GameObject effect1;
     public GameObject effect2;
     public GameObject effect3;
     private int random;
 
     // Use this for initialization
     public void  Start (){
         // The int overload of Random.Range leaves out its upper bound, so random is 1, 2 or 3.
         random = Random.Range(1, 4);
        effect1.SetActive (false);
         effect2.SetActive (false);
         effect3.SetActive (false);
     }
     
     public void  Update (){
         if(random == 1)
         effect1.SetActive (true);
         else if(random == 2)
         effect2.SetActive (true);
         else
         effect3.SetActive (true);
 
     }
}
