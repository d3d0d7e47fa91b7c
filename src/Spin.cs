using UnityEngine;

/// <summary>
/// Simple example script of how a UI button can be made to continuously spin.
/// </summary>

[AddComponentMenu("NGUI/Examples/Spin")]
public class Spin : MonoBehaviour
{
	public Vector3 rotationsPerSecond = new Vector3(0f, 0.1f, 0f);

	Rigidbody mRb;
	Transform mTrans;

	void Start ()
	{
		mTrans = transform;
		mRb = rigidbody;
	}

	void Update ()
	{
		// With a rigidbody, rotation goes through MoveRotation in FixedUpdate; otherwise the
		// transform turns every frame.
		if (mRb == null) ApplyDelta(Time.deltaTime);
	}

	void FixedUpdate ()
	{
		if (mRb != null) ApplyDelta(Time.deltaTime);
	}

	public void ApplyDelta (float delta)
	{
		// Rotations become degrees: 0.1 per second at delta 0.02 gives 0.72 degrees.
		delta *= 360f;
		Quaternion q = Quaternion.Euler(rotationsPerSecond * delta);

		if (mRb == null)
		{
			mTrans.rotation = mTrans.rotation * q;
		}
		else
		{
			mRb.MoveRotation(mRb.rotation * q);
		}
	}
}
