using UnityEngine;

public class Cross : MonoBehaviour {
	public GameObject crossbutton,sprtire,OkayButton;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides all three popup parts together; nothing here shows them again.
	/// </summary>
	void OnClick()
	{
		crossbutton.SetActiveRecursively (false);
		sprtire.SetActiveRecursively (false);
		OkayButton.SetActiveRecursively (false);
	}
}
