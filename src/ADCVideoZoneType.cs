/*
 * Lists the video zone kinds: None is 0, Interstitial 1, V4VC 2.
 */
using UnityEngine;

public enum ADCVideoZoneType
{
	None =0, Interstitial, V4VC
}
