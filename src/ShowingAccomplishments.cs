/*
 * Shows each achievement popup once per install. A single instance persists across scene loads,
 * Start gives every "aniN" preference a default of 0, and Update polls progress preferences every
 * frame. When a threshold is met and its aniN flag is still 0, Update starts showAccom for that
 * popup and stores 1 in the flag, so the popup never fires again, even after a restart. showAccom
 * turns the popup and its children on, waits three seconds and turns them off.
 */
using UnityEngine;
using System.Collections;

public class ShowingAccomplishments : MonoBehaviour {

	/// <summary>
	/// Static, so it is shared by every instance and survives scene loads; the first instance to
	/// wake claims it.
	/// </summary>
	private static bool created = false;
	public  GameObject FirstHero;
	public  GameObject SecondHero;
	public  GameObject FirstInHQ;
	public  GameObject FullHQ;
	public  GameObject SavePhoto;
	public  GameObject twiter1;
	public  GameObject twiter10;
	public  GameObject twiter20;
	public  GameObject twiter30;
	public  GameObject enemydeafeated;
	public  GameObject FB1;
	public  GameObject FB10;
	public  GameObject FB30;
	public  GameObject unlockEq;
	
	bool ani1;
	bool ani2;
	bool ani3;
	bool ani4;
	bool ani5;
	bool ani6;
	bool ani7;
	bool ani8;
	bool ani9;
	bool ani10;
	bool ani11;
	public  GameObject unlockAll;
	// Use this for initialization
	void Start () {


		if(!PlayerPrefs.HasKey ("ani1")) {
			PlayerPrefs.SetInt("ani1",0);
		}

		if(!PlayerPrefs.HasKey ("ani2")) {
			PlayerPrefs.SetInt("ani2",0);
		}

		if(!PlayerPrefs.HasKey ("ani3")) {
			PlayerPrefs.SetInt("ani3",0);
		}

		if(!PlayerPrefs.HasKey ("ani4")) {
			PlayerPrefs.SetInt("ani4",0);
		}

		if(!PlayerPrefs.HasKey ("ani5")) {
			PlayerPrefs.SetInt("ani5",0);
		}

		if(!PlayerPrefs.HasKey ("ani6")) {
			PlayerPrefs.SetInt("ani6",0);
		}

		if(!PlayerPrefs.HasKey ("ani7")) {
			PlayerPrefs.SetInt("ani7",0);
		}

		if(!PlayerPrefs.HasKey ("ani8")) {
			PlayerPrefs.SetInt("ani8",0);
		}

		if(!PlayerPrefs.HasKey ("ani9")) {
			PlayerPrefs.SetInt("ani9",0);
		}

		if(!PlayerPrefs.HasKey ("ani10")) {
			PlayerPrefs.SetInt("ani10",0);
		}

		if(!PlayerPrefs.HasKey ("ani11")) {
			PlayerPrefs.SetInt("ani11",0);
		}

	
		if(!PlayerPrefs.HasKey ("ani12")) {
			PlayerPrefs.SetInt("ani12",0);
		}


		if(!PlayerPrefs.HasKey ("ani13")) {
			PlayerPrefs.SetInt("ani13",0);
		}


		if(!PlayerPrefs.HasKey ("ani14")) {
			PlayerPrefs.SetInt("ani14",0);
		}

		if(!PlayerPrefs.HasKey ("ani15")) {
			PlayerPrefs.SetInt("ani15",0);
		}

	}


	

	void Awake()
	{
		if (!created) {
			DontDestroyOnLoad(this.gameObject);
			created = true;
		} else {
			// Any later copy, such as one in a reloaded scene, destroys itself so that only the
			// first instance polls and shows popups.
			Destroy (this.gameObject);
		}
	}

	// Update is called once per frame
	void Update () {
		// FirstHero needs the value to be exactly 1 and SecondHero needs more than 1, so a jump
		// from 0 straight to 2 shows only SecondHero.
		if(PlayerPrefs.GetInt("AccomFirstHero") == 1 && PlayerPrefs.GetInt ("ani1") == 0)
		{
			StartCoroutine(showAccom(FirstHero));
			// The flag is saved as soon as the coroutine starts, so quitting during the three
			// seconds does not bring the popup back later.
			PlayerPrefs.SetInt("ani1",1);
		}
		if (PlayerPrefs.GetInt("AccomFirstHero") > 1 && PlayerPrefs.GetInt ("ani2") == 0)
		{
			StartCoroutine(showAccom(SecondHero));
			PlayerPrefs.SetInt("ani2",1);
			
		}
		if(PlayerPrefs.GetInt("FirstTimeInHQ") >= 1 && PlayerPrefs.GetInt ("ani3")== 0)
		{
			StartCoroutine(showAccom(FirstInHQ));
			PlayerPrefs.SetInt("ani3",1);
		
		}
		if(PlayerPrefs.GetInt("FullHQ") == 1 && PlayerPrefs.GetInt ("ani4") == 0)
		{
			StartCoroutine(showAccom(FullHQ));
			PlayerPrefs.SetInt("ani4",1);
			
		}
		if(PlayerPrefs.GetInt("SavePhoto") == 1 && PlayerPrefs.GetInt ("ani5") == 0)
		{
			StartCoroutine(showAccom(SavePhoto));
			PlayerPrefs.SetInt("ani5",1);
			
		}
		// The Twitter tiers are checked separately, so a count going from 0 to 25 in one frame
		// starts the 1, 10 and 20 popups together, all visible at once.
		if(PlayerPrefs.GetInt("TwitterCount") >= 1 && PlayerPrefs.GetInt ("ani6") == 0)
		{
			StartCoroutine(showAccom(twiter1));
			PlayerPrefs.SetInt("ani6",1);
	}
		if(PlayerPrefs.GetInt("TwitterCount") >= 10 && PlayerPrefs.GetInt ("ani7") == 0)
		{
			StartCoroutine(showAccom(twiter10));
			PlayerPrefs.SetInt("ani7",1);
			
		}
		if(PlayerPrefs.GetInt("TwitterCount") >= 20 && PlayerPrefs.GetInt ("ani8") == 0)
		{
			StartCoroutine(showAccom(twiter20));
			PlayerPrefs.SetInt("ani8",1);
			
		}
		if(PlayerPrefs.GetInt("TwitterCount") >= 30 && PlayerPrefs.GetInt ("ani9") == 0)
		{
			StartCoroutine(showAccom(twiter30));
			PlayerPrefs.SetInt("ani9",1);
			
		}
		if(PlayerPrefs.GetInt("EnemyDefeated")>= 1&& PlayerPrefs.GetInt ("ani10")==0)
		{
			StartCoroutine(showAccom(enemydeafeated));
			PlayerPrefs.SetInt("ani10",1);
		}
		
		
		if(PlayerPrefs.GetInt("FBCount") >= 1 && PlayerPrefs.GetInt ("ani11") == 0)
		{
			StartCoroutine(showAccom(FB1));
			PlayerPrefs.SetInt("ani11",1);
		}
		if(PlayerPrefs.GetInt("FBCount") >= 10 && PlayerPrefs.GetInt ("ani12") == 0)
		{
			StartCoroutine(showAccom(FB10));
			PlayerPrefs.SetInt("ani12",1);
			
		}
		if(PlayerPrefs.GetInt("FBCount") >= 30 && PlayerPrefs.GetInt ("ani13") == 0)
		{
			StartCoroutine(showAccom(FB30));
			PlayerPrefs.SetInt("ani13",1);
			
		}

		// All four keys must be exactly 1; RestorePurchases writes 1 to each of them.
		if(PlayerPrefs.GetInt("UnlockEq") == 1 && PlayerPrefs.GetInt("RemAds") == 1 && PlayerPrefs.GetInt("UnlockAlien") == 1 && PlayerPrefs.GetInt("UnlockUltimateKill") == 1 && PlayerPrefs.GetInt ("ani14") == 0){
			StartCoroutine(showAccom(unlockAll));
			PlayerPrefs.SetInt("ani14",1);
			
		}
		if(PlayerPrefs.GetInt("UnlockEq")== 1 && PlayerPrefs.GetInt ("ani15") == 0){
			StartCoroutine(showAccom(unlockEq));
			PlayerPrefs.SetInt("ani15",1);
			
		}
}
	IEnumerator showAccom(GameObject a){

		a.SetActiveRecursively(true);
		// WaitForSeconds counts scaled time, so while Pause holds Time.timeScale at 0, the popup
		// stays visible.
		yield return new WaitForSeconds(3);
		a.SetActiveRecursively(false);

}
}
