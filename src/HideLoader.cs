using UnityEngine;

public class HideLoader : MonoBehaviour {
	
	public GameObject loader;
	
	// Use this for initialization
	void Start () 
	{
		// Assumes loader is assigned; hides it as soon as this object starts.
		loader.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
