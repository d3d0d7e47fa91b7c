using UnityEngine;
public class CreditClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Unity never calls OnClick itself; another component must send it to this object.
	/// </summary>
	void OnClick (){

		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}
}
