/*
 * Counts down effectDuration from each enable, then stops the particle system and its children and
 * disables any CFX_Demo_Translate on the same object.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoStopLoopedEffect : MonoBehaviour
{
	public float effectDuration = 2.5f;
	private float d;
	
	void OnEnable()
	{
		d = effectDuration;
	}
	
	void Update()
	{
		// Stop runs once, when d first reaches zero; a non-positive effectDuration never stops the
		// effect.
		if(d > 0)
		{
			d -= Time.deltaTime;
			if(d <= 0)
			{
				particleSystem.Stop(true);
				CFX_Demo_Translate tr = gameObject.GetComponent<CFX_Demo_Translate>();
				if(tr != null) tr.enabled = false;
			}
		}
	}
}
