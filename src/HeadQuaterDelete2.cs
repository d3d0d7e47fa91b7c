using UnityEngine;

public class HeadQuaterDelete2 : MonoBehaviour
{
	public static bool room2Deleted;
	public GameObject toChangeMat1;
	public GameObject toChangeMat2;
	public GameObject toChangeMat3;
	public GameObject toChangeMat4;
	public GameObject toChangeMat5;
	public GameObject toChangeMat6;
	public GameObject toChangeMat7;
	public GameObject toChangeMat8;
	public Texture trans2;
	public GameObject a;
	public GameObject b;
	public GameObject c;

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Marks room 2 as the deletion target. Each Delete script clears the other three delete flags,
	/// so at most one is true.
	/// </summary>
	private void OnClick()
	{
		HeadqarterDelete1.delete1 = false;
		HeadqarterDelete1.delete2 = true;
		HeadqarterDelete1.delete3 = false;
		HeadqarterDelete1.delete4 = false;
		// The objects a, b and c appear only when "Room2" is saved as exactly 1.
		if (PlayerPrefs.GetInt("Room2") == 1)
		{
			this.a.SetActiveRecursively(true);
			this.b.SetActiveRecursively(true);
			this.c.SetActiveRecursively(true);
		}
	}
}
