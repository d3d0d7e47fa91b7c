/*
 * Loads a saved PNG for the current headquarters from persistentDataPath and puts it on this
 * object's material. Start builds the file URL, the LoadImages coroutine fetches it, and Update
 * applies the texture once the ImageGet flag is set.
 */
using System.Collections;
using UnityEngine;

public class SpriteChanger : MonoBehaviour
{
	private Texture2D head1;
	public string thisImage;
	private bool ImageGet;

	private void Start()
	{
		if (PlayerPrefs.GetInt("HeadQuater") == 1)
		{
			this.thisImage = "1";
		}
		else if (PlayerPrefs.GetInt("HeadQuater") == 2)
		{
			this.thisImage = "2";
		}
		else if (PlayerPrefs.GetInt("HeadQuater") == 3)
		{
			this.thisImage = "3";
		}
		else if (PlayerPrefs.GetInt("HeadQuater") == 4)
		{
			this.thisImage = "4";
		}
		Debug.Log(Application.persistentDataPath);
		base.StartCoroutine(this.LoadImages("file://" + SpriteChanger.GetiPhoneDocumentsPath() + "/" + this.thisImage + ".png"));
	}

	private void Update()
	{
		if (this.ImageGet)
		{
			base.renderer.material.mainTexture = this.head1;
			this.ImageGet = false;
		}
	}

	private IEnumerator LoadImages(string fileName)
	{
		WWW www = new WWW(fileName);
		Debug.Log(www.progress);
		yield return www;
		// On a load error nothing is stored and ImageGet stays false, so the material keeps its
		// current texture.
		if (www.error == null)
		{
			this.head1 = www.texture;
			this.ImageGet = true;
		}
	}

	public static string GetiPhoneDocumentsPath()
	{
		return Application.persistentDataPath;
	}

	private void OnGUI()
	{
	}
}
