using UnityEngine;

public class FireBalls : MonoBehaviour {

	public  Vector3 target;
	public Light startLight;
	public Light endLight;
	public Vector3 targetLocation;
	public Camera cam;
	public bool isTouched = false;
	
	public int zigs = 100;
	public float speed = 1f;
	public float scale = 1f;

	private Perlin noise;
	private float oneOverZigs;
	private Vector3 offset;
	private Particle[] particles;

	void Start ()
	{
		target = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		
		TouchTarget();
		if (isTouched == true) {
			// The target is taken only on the frame of a new touch and kept until the next one,
			// so the fireball moves 1 unit a frame until it reaches the touched point.
			target = targetLocation;
			isTouched = false;
		   }
		     transform.position = Vector3.MoveTowards(transform.position, target, 1);
		}
	
	void TouchTarget()
	{
		
		int touchCount  = Input.touchCount;
		
		// Only single-finger touches steer; two or more fingers are ignored.
		if(touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			if(touch.phase == TouchPhase.Began)
			{	
				isTouched = true;
				Ray ray = cam.ScreenPointToRay(touch.position);
				RaycastHit hit;
	
				// If the ray hits nothing, targetLocation keeps its previous point, so the tap
				// still moves toward the old target.
				if (Physics.Raycast(ray, out hit)) {
				targetLocation = hit.point;
				}
			
			} 

		}
	}
}
