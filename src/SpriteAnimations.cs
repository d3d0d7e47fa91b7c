/*
 * Steps through a one-row sprite strip of _uvTieX frames by shifting the material's texture
 * offset, one step each time the time-based index changes.
 */
using UnityEngine;

public class SpriteAnimations : MonoBehaviour {

	private int _uvTieY = 1;
	public int _uvTieX ;
	public int _fps ;
	public int lastAnimation;
	public bool isSplashAnimation = false;
	public bool isReverse;
	
	private Vector2 _size;
	private int _lastIndex = -1;
	
	int i = 1;

	// Use this for initialization
	void Start () {

		_size = new Vector2(1f / _uvTieX, 1f / _uvTieY);
	}

	void Awake(){

	}
	// Update is called once per frame
	void Update () {
		// The index only sets the pace. With _uvTieX 4, i of 1 gives an offset of 0.25, and i
		// moves one step per change it sees, even when index skips ahead. A _uvTieX of 0 makes
		// this modulo throw.
		int index = (int)(Time.timeSinceLevelLoad * _fps)% (_uvTieX * _uvTieY);
		if (index != _lastIndex) {
			if(i==1){
				gameObject.renderer.enabled = true;
			}
			Vector2 offset = new Vector2(i * _size.x, 0);

			renderer.material.SetTextureOffset("_MainTex", offset);
			renderer.material.SetTextureScale("_MainTex", _size);

			_lastIndex = index;
			if(!isReverse){
				i++;
			}
			else if(isReverse){
				i--;
			}
			if (isSplashAnimation == true && i == lastAnimation) {
				Destroy (gameObject);
			}


		}
	}
}
