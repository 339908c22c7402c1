/*
 * Toggles between two labels: Start shows Label and hides Label2, and a click on the object named
 * nextpage reverses this; prevpage switches them back.
 */
using UnityEngine;
[System.Serializable]
public class nextpage: MonoBehaviour{
    public GameObject Label;
    public GameObject Label2;
 
    public void  Start (){
         Label.SetActive(true);
         Label2.SetActive(false);
     }
     
     public void  OnMouseDown (){
             // name is this GameObject's own name, so only the object called nextpage swaps the
             // labels.
             if(name == "nextpage"){          
                 Label.SetActive(false);
                 Label2.SetActive(true);
             }
     }
}
