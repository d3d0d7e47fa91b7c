/*
 * Handles a click that shifts a camera object left along x by a fixed distance, driven by shared
 * counters and a flag on CameraHeadQuater.
 */
using UnityEngine;

public class BackHeadQuater : MonoBehaviour {
	public GameObject cameraMovement;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick(){
		// Acts only when the two counters sum above one; for example, counter 0 and counter1 2
		// become 1 and 0.
		if (CameraHeadQuater.counter + CameraHeadQuater.counter1 > 1) {
			CameraHeadQuater.counter++;
			CameraHeadQuater.counter1 -=2;
			// The first branch also clears HeadQuater; both branches shift x by the same amount.
			if(CameraHeadQuater.counter == 1 && CameraHeadQuater.HeadQuater){
				cameraMovement.transform.position = new Vector3(cameraMovement.transform.position.x - 2.6678853f, cameraMovement.transform.position.y, cameraMovement.transform.position.z);
				CameraHeadQuater.HeadQuater = false;
			}else if(CameraHeadQuater.counter >0){
				cameraMovement.transform.position = new Vector3(cameraMovement.transform.position.x - 2.6678853f, cameraMovement.transform.position.y, cameraMovement.transform.position.z);
			}
			
		}
		
	}
}
