/*
 * Holds a private boss status list that is never assigned, and its constructor does nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class bossStatusInfo{
	
	List<int> bossStatus;
	
	public bossStatusInfo()
	{
	}
}
