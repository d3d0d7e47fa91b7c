/*
 * A click here makes room 4 the delete target in HeadqarterDelete1's shared static flags, and
 * shows three objects when room 4 is saved.
 */
using UnityEngine;

public class HeadQuaterDelete4 : MonoBehaviour
{
	public static bool room4Deleted;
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
	/// Marks room 4 as the deletion target and clears the other three delete flags.
	/// </summary>
	private void OnClick()
	{
		HeadqarterDelete1.delete1 = false;
		HeadqarterDelete1.delete2 = false;
		HeadqarterDelete1.delete3 = false;
		HeadqarterDelete1.delete4 = true;
		// a, b and c are activated with their children only when Room4 is exactly 1. A missing key
		// reads 0 and changes nothing.
		if (PlayerPrefs.GetInt("Room4") == 1)
		{
			this.a.SetActiveRecursively(true);
			this.b.SetActiveRecursively(true);
			this.c.SetActiveRecursively(true);
		}
	}
}
