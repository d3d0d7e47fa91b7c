/*
 * Requests a fullscreen 640 by 960 resolution once at startup.
 */
using UnityEngine;

public class seteRES : MonoBehaviour
{
	private void Start()
	{
		Screen.SetResolution(640, 960, true);
	}

	private void Update()
	{
	}
}
