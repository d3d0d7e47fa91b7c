using UnityEngine;

/// <summary>
/// Paths and URLs of the game's data files: a "Read" URL is for WWW, a "Write" path is for File.
/// </summary>
public static class Helpers
{
	public static string formatLocalPersistentUrlToRead(string filename)
	{
		return "file://" + formatLocalPersistentUrlToWrite(filename);
	}

	public static string formatLocalPersistentUrlToWrite(string filename)
	{
		return Application.persistentDataPath + "/" + filename;
	}

	public static string formatLocalUrlToRead(string filename)
	{
		return "file://" + formatLocalUrlToWrite(filename);
	}

	public static string formatLocalUrlToWrite(string filename)
	{
		return Application.dataPath + "/" + filename;
	}

	public static string LoadFromStreamingAssets(string filename)
	{
		return "file://" + Application.streamingAssetsPath + "/" + filename;
	}
}
