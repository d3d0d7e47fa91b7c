/*
 * Moves the object each frame along a direction picked at Start, optionally adding the physics
 * gravity vector.
 */
using UnityEngine;

public class CFX_Demo_RandomDirectionTranslate : MonoBehaviour 
{
	public bool gravity;
	
	public float speed = 30;
	public Vector3 baseDir = Vector3.zero;
	public Vector3 axis = Vector3.forward;
	Vector3 dir;
	
	void Start() 
	{
		dir = new Vector3(Random.Range(0f, 360f), Random.Range(0f, 360f), Random.Range(0f, 360f)).normalized;
		// Axis components of zero drop that direction component; baseDir is then added, so the
		// length need not be one.
		dir.Scale(axis);
		dir += baseDir;
	}
	void Update() 
	{
		transform.Translate(dir * speed * Time.deltaTime);
		if(gravity)
			transform.Translate(Physics.gravity * Time.deltaTime);
	}
}
