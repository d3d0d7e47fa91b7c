/*
 * Restarts the current scene when this object is clicked.
 */
using UnityEngine;
public class ReplayButton : MonoBehaviour {

	void OnClick()
	{
		// Passing the loaded level's own index reloads this same scene.
		Application.LoadLevel(Application.loadedLevel);
	}
}
