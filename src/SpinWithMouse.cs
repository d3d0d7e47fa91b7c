using UnityEngine;

/// <summary>
/// Simple example script showing how a UI element can be rotated by dragging it.
/// </summary>

[AddComponentMenu("NGUI/Examples/Spin With Mouse")]
public class SpinWithMouse : MonoBehaviour
{
	public Transform target;
	public float speed = 1f;

	Transform mTrans;

	void Start () { mTrans = transform; }

	void OnDrag (Vector2 delta)
	{
		// Cleared so a drag does not also count as a click.
		UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;

		if (target != null)
		{
			// Turns -0.5 degrees per horizontal drag unit times speed: 20 units at speed 1 gives
			// -10.
			target.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * target.localRotation;
		}
		else
		{
			mTrans.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * mTrans.localRotation;
		}
	}
}
