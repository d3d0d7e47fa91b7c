/*
 * Spawns a power effect just in front and an enemy-death effect here, each destroyed after one
 * second, then spawns a blast and removes itself once both are gone.
 */
using UnityEngine;

public class ControllerAfterTap : MonoBehaviour {

	public GameObject deathEnemy;
	public GameObject Power;
	public GameObject blast;

	private GameObject Power_Container;
	private GameObject deathEnemy_container;

	// Use this for initialization
	void Start () {
		Power_Container = Instantiate(Power, new Vector3(transform.position.x,transform.position.y,transform.position.z-0.1f), Power.transform.rotation) as GameObject;
		deathEnemy_container = Instantiate(deathEnemy, transform.position, deathEnemy.transform.rotation) as GameObject;
		Destroy(Power_Container, 1.0f);
		Destroy(deathEnemy_container, 1.0f);
	}

	
	// Update is called once per frame
	void Update () {

		// Destroyed Unity objects test as false, so this turns true after both one-second timers
		// expire.
		if(!deathEnemy_container && !Power_Container)
		{
			Debug.Log("dest");
			Instantiate(blast, transform.position, blast.transform.rotation);
			Destroy(this.gameObject);
		}
	}
}
