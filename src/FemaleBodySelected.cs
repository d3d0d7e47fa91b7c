using UnityEngine;

public class FemaleBodySelected : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnClick()
    {
        // Both body flags are set before loading the scene so the next scene reads the female
        // choice.
        Controller.isMale = false;
        Controller.isFemale = true;

        // The female choice still loads the scene named "Male".
        Application.LoadLevel("Male");
	}
}
