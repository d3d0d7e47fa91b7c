using UnityEngine;
 
 /// <summary>
 /// This class holds no behaviour, so attaching it changes nothing at run time.
 /// </summary>
 public class ribbonAni : MonoBehaviour {
 
 	// Use this for initialization
 	void Start () {
         
     }
     
 	// Update is called once per frame
 	void Update () {
         
     }
 }
