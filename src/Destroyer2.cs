using UnityEngine;

public class Destroyer2 : MonoBehaviour {

	public float destroyTime;

	void Start () 
	{
		// Objects with this exact clone name skip sound; all others need an AudioSource.
		if (gameObject.name != "Blast(Clone)")
		{
		audio.Play();
		}
		// destroyTime is in seconds; 0 removes the object at the end of this frame.
		Destroy(this.gameObject, destroyTime);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
