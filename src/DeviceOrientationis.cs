/*
 * Forces portrait screen orientation once, when the component starts.
 */
using UnityEngine;

public class DeviceOrientationis : MonoBehaviour {

    void Start()
    {
        Screen.orientation = ScreenOrientation.Portrait;
    }

    void Update () {
	}
}
