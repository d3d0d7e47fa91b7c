/*
 * Sets a random local rotation at Start, then moves the object along local axis at speed units per
 * second.
 */
using UnityEngine;

public class CFX_Demo_Translate : MonoBehaviour 
{
	public bool gravity;
	
	public float speed = 30;
	public Vector3 rotation = Vector3.forward;
	public Vector3 axis = Vector3.forward;
	Vector3 dir;
	
	void Start() 
	{
		dir = new Vector3(Random.Range(0f, 360f), Random.Range(0f, 360f), Random.Range(0f, 360f));
		// With the default rotation of forward, only the z angle stays random and x and y become
		// zero.
		dir.Scale(rotation);
		transform.localEulerAngles = dir;
	}
	void Update() 
	{
		transform.Translate(axis * speed * Time.deltaTime, Space.Self);
	}
}
