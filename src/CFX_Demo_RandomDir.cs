/*
 * Gives the object one random rotation on Awake, each Euler angle drawn between min and max.
 */
using UnityEngine;

public class CFX_Demo_RandomDir : MonoBehaviour
{
	public Vector3 min = new Vector3(0,0,0), max = new Vector3(0, 360, 0);
	
	void Awake()
	{
		transform.eulerAngles = new Vector3(Random.Range(min.x, max.x), Random.Range(min.y, max.y), Random.Range(min.z, max.z));
	}
}
