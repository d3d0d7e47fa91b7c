/*
 * On click, sets Controller's flags to male and not female, then loads the Male scene.
 */
using UnityEngine;

public class MaleBodySelceted : MonoBehaviour {

  
	void Start () {
	
	}
	
	void Update () {
	
	}
    void OnClick() {
        Controller.isMale = true;
       Controller.isFemale = false;
        Application.LoadLevel("Male");
    }
}
