/*
 * A plain class, not a MonoBehaviour, holding one private integer list.
 */
using UnityEngine;
using System.Collections.Generic;
using Facebook;

public class updateInfo {

	private List<int> heroDamage;
	
}
