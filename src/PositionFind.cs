using UnityEngine;

public class PositionFind : MonoBehaviour {
	
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
			// Logs the world position every frame, for locating objects in the scene.
			Debug.Log(transform.position);
		}
		
		
}
