/*
 * Renders this object's camera at resWidth by resHeight into an offscreen texture and saves it as
 * a PNG under Application.dataPath/screenshots. A capture is requested by TakeHiResShot, the K key
 * or the on-screen button, and LateUpdate carries it out and clears the request.
 */
using UnityEngine;
using System.IO;

public class ScreenShotSc : MonoBehaviour
{

	public int resWidth;
	public int resHeight;
	public int cutPixelsFromLeft = 0;
	public int cutPixelsFromBottom = 0;

	private bool takeHiResShot = false;

	private string filename;

	/// <summary>
	/// A 1920 by 1080 shot gives screen_1920x1080_ plus the time to the second, so two same-size
	/// shots in one second write the same file.
	/// </summary>
	public static string ScreenShotName(int width, int height)
	{
		return string.Format("{0}/screenshots/screen_{1}x{2}_{3}.png", 
			Application.dataPath, 
			width, height, 
			System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
	}

	public void TakeHiResShot()
	{
		takeHiResShot = true;
	}

	void Start()
	{
		Debug.Log (Application.dataPath);
	}

	void Update()
	{
		Debug.Log (System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
	}
	
	void LateUpdate()
	{
		takeHiResShot |= Input.GetKeyDown("k");
		if (takeHiResShot)
		{
			RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
			// The target is set before Render and made active before ReadPixels, then both are
			// reset before the texture is destroyed.
			camera.targetTexture = rt;
			Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.ARGB32, false);
			camera.Render();
			RenderTexture.active = rt;
			screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), cutPixelsFromLeft, cutPixelsFromBottom);
			camera.targetTexture = null;
			RenderTexture.active = null; // added to avoid errors
			Destroy(rt);
			byte[] bytes = screenShot.EncodeToPNG();
			Destroy(screenShot);
			filename = ScreenShotName(resWidth, resHeight);
			// WriteAllBytes does not create the screenshots folder; if it is missing this throws
			// before the flag is cleared.
			System.IO.File.WriteAllBytes(filename, bytes);
			Debug.Log(string.Format("Took screenshot to: {0}", filename));
			takeHiResShot = false;
		}
	}






	void OnGUI(){

		if (GUI.Button(new Rect(0, 0, 200, 100), "ScreenShot")) {
			takeHiResShot = true ;
		}
		GUI.Label (new Rect (0, 0, 300, 300), string.Format("Took screenshot to: {0}", filename));

	}
}
