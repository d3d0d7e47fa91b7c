using UnityEngine;

public class LoadingInstruction : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void  OnClick (){
      
        // Set the flag before loading so the overlay is already showing while the scene changes.
        LoadingScreen.loading_on = true;
        Application.LoadLevel("TapSuperHero");


    }
}
