using UnityEngine;

public class ParticleSystemScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	// Puts this particle renderer on the TransparentFX sorting layer, so it draws with transparent
	// effects rather than the default layer.
	particleSystem.renderer.sortingLayerName = "TransparentFX";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
