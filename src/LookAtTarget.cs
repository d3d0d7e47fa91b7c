using UnityEngine;

/// <summary>
/// This script makes the attached game object smoothly look at the specified target.
/// </summary>

[AddComponentMenu("NGUI/Examples/Look At Target")]
public class LookAtTarget : MonoBehaviour
{
	public int level = 0;
	public Transform target;
	public float speed = 8f;

	Transform mTrans;

	void Start () { mTrans = transform; }

	void LateUpdate ()
	{
		if (target != null)
		{
			Vector3 lookDir = target.position - mTrans.position;
			float mag = lookDir.magnitude;

			// A near-zero direction gives LookRotation nothing to aim at, so rotation holds.
			if (mag > 0.001f)
			{
				Quaternion targetRot = Quaternion.LookRotation(lookDir);
				// Clamped so a long frame lands on the target rotation.
				mTrans.rotation = Quaternion.Slerp(mTrans.rotation, targetRot, Mathf.Clamp01(speed * Time.deltaTime));
			}
		}
	}
}
