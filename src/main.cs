/*
 * Opens a Flurry session at Start, logs a test event on every 300th frame, and ends the session
 * when destroyed.
 */
using UnityEngine;

public class main : MonoBehaviour
{
	private string FLURRY_API = "YOUR_FLURRY_API_KEY";

	private void Start()
	{
		FlurryAgent.Instance.onStartSession(this.FLURRY_API);
	}

	private void Update()
	{
		if (Time.frameCount % 300 == 0)
		{
			FlurryAgent.Instance.logEvent("test update");
		}
	}

	private void OnDestroy()
	{
		FlurryAgent.Instance.onEndSession();
	}
}
