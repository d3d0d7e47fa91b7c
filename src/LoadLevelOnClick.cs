using UnityEngine;

/// <summary>
/// Button script with a configurable level name.
/// </summary>

[AddComponentMenu("NGUI/Examples/Load Level On Click")]
public class LoadLevelOnClick : MonoBehaviour
{
	public string levelName;

	void Start () { }
	void OnClick () { Application.LoadLevel(levelName); }
}
