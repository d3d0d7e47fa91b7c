using UnityEngine;

public class RandomizeColor : MonoBehaviour {

	private GUITexture me;
	private float count = 0;
	
	// Use this for initialization
	void Start () {
		
		me = gameObject.GetComponent<GUITexture>();
	}
	
	// Update is called once per frame
	void Update () {
		
		if (me != null) {
			
			count+=Time.deltaTime;
			
			// A new colour is picked about ten times a second. Each channel stays within 0.1 to
			// 0.9, so the colour is never pure black or white.
			if (count > 0.1f) {
				count = 0;
				me.color = new Color(Random.Range(0.1f,0.9f),Random.Range(0.1f,0.9f),Random.Range(0.1f,0.9f));
			}
		}
	}
}
