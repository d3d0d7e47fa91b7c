using UnityEngine;

public class MiniGameLoad : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	/// <summary>
	/// NGUI sends OnClick when this object's collider is clicked or tapped.
	/// </summary>
	void OnClick () {
		Application.LoadLevel ("Mini Game");
			
	}
}
