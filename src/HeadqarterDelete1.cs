/*
 * Holds the four static delete flags that the room delete scripts share. Its own click makes room
 * 1 the target and shows three objects when Room1 is saved as 1.
 */
using UnityEngine;

public class HeadqarterDelete1 : MonoBehaviour
{
	public static bool room1Deleted;
	public GameObject toChangeMat1;
	public GameObject toChangeMat2;
	public GameObject toChangeMat3;
	public GameObject toChangeMat4;
	public GameObject toChangeMat5;
	public GameObject toChangeMat6;
	public GameObject toChangeMat7;
	public GameObject toChangeMat8;
	/// <summary>
	/// Each room's OnClick sets its own flag and clears the other three, so after any such click
	/// exactly one is true.
	/// </summary>
	public static bool delete1;
	public static bool delete2;
	public static bool delete3;
	public static bool delete4;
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

	private void OnClick()
	{
		HeadqarterDelete1.delete1 = true;
		HeadqarterDelete1.delete2 = false;
		HeadqarterDelete1.delete3 = false;
		HeadqarterDelete1.delete4 = false;
		if (PlayerPrefs.GetInt("Room1") == 1)
		{
			this.a.SetActiveRecursively(true);
			this.b.SetActiveRecursively(true);
			this.c.SetActiveRecursively(true);
		}
	}
}
