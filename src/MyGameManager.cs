/*
 * Keeps the shared game state in a static field, which Start sets to running, plus four GameObject
 * slots set in the Inspector that this code never reads.
 */
using UnityEngine;

public class MyGameManager : Singleton<MyGameManager> {
	
	public enum _GameState{
		pausedState,
		gameRunningState,
		levelCompletedSuccessfully,
		levelFailed,
		
	};
	
	/// <summary>
	/// Static, so every script reads the same state without needing an instance.
	/// </summary>
	public static _GameState currentGameState;
	
	public GameObject unityAds;
	
	public GameObject chartBoostAds;
	
	public GameObject GoogleAdmob;
	
	public GameObject chartBoostExampleController;
	// Use this for initialization
	void Awake () {
	}
	
	void Start () {
		
		currentGameState = _GameState.gameRunningState;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
