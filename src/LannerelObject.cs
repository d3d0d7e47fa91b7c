using UnityEngine;

/// <summary>
/// A main-menu button that LannerelGUI realigns: the name of its scene object and the largest x it may take.
/// </summary>
public class LannerelObject
{
	private string name;
	private float x;

	public LannerelObject(string name, float x)
	{
		this.name = name;
		this.x = x;
	}

	public string getName()
	{
		return name;
	}

	public float getX()
	{
		return x;
	}
}
