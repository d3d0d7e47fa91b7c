/*
 * Runs a timed tap mini-game. Start resets the score and spawns the first enemy. Update respawns
 * an enemy every two seconds while none exists, tracks the touched point and draws a beam toward
 * it. OnGUI shows the countdown and score, then ends the round by loading the Score scene. OnClick
 * spawns the effect of the power that PowerSelection chose at targetLocation.
 */
using UnityEngine;

public class TimerClass : MonoBehaviour {
	public int CountDownSeconds = 120;
	float startTime,restSeconds,displaySeconds,displayMinutes,elapsedTime;
	public GameObject enemy;
	public GameObject Appearing_Enemy;
	string timetext;
	string score ;
	float randomNumberX,randomNumberY;
	public bool gameEnd, gameEnd1;
	public GameObject Tornado;
	public int count;
	int roundedRestSeconds;
	public Touch touch;
	public bool loop;

	public float runTime;
	private float nextUsage;
	public Camera cam;
	
	public Vector3 targetLocation;
	LineRenderer lineRenderer;
	
	public GameObject FireBalls;
	public GameObject RadioWaves;
	public GameObject Sound_Wave;
	

	private float delay = 2.0f;

	
	public GUIStyle Text   ;
	


	// Use this for initialization
	void Start () {
		// Schedules the first respawn check delay seconds from now.
		nextUsage = Time.time + delay;
		gameEnd = false;
		
		Controller.ScoreMiniGame = 0;
		startTime = Time.deltaTime;

		
		
		// Update has not run yet, so randomNumberX and randomNumberY are still 0 and the first
		// enemy appears at x 0, y 0.
		Appearing_Enemy =  Instantiate(enemy, new Vector3 (randomNumberX, randomNumberY, enemy.transform.position.z ),enemy.transform.rotation)as GameObject;
		displaySeconds = 30;
		CountDownSeconds = 30;
		gameEnd1 = false;
		restSeconds = 30;

		
		lineRenderer = cam.transform.transform.GetComponent<LineRenderer>();
		
	}
	

	
	void Update () {
		runTime = 2;
		// A fresh position is drawn every frame, so a respawn uses whatever was picked on that
		// frame.
		randomNumberX = Random.Range (2.2f, -.8f);
		randomNumberY = Random.Range (0.8f, -.8f);
		
		
		// Checked every two seconds. A new enemy spawns only when the previous one has been
		// destroyed, since Unity's == treats a destroyed object as null.
		if (Time.time > nextUsage)
		{
			if(!gameEnd && Appearing_Enemy == null)
			{
			Appearing_Enemy =  Instantiate(enemy, new Vector3 (randomNumberX, randomNumberY, enemy.transform.position.z ),enemy.transform.rotation)as GameObject;
			}
			
			nextUsage = Time.time + delay;
		}
		
		
		TouchTarget();
		// When the button is released, both ends collapse onto the camera, which hides the line.
		// On that frame GetMouseButton is false, so the next block does not redraw it.
		if(Input.GetMouseButtonUp(0))
        {
			lineRenderer.SetPosition(0,cam.transform.position);
        	lineRenderer.SetPosition(1,cam.transform.position);
        }
		 if(Input.GetMouseButton(0))
        {
			lineRenderer.SetPosition(0,cam.transform.position+new Vector3(0,-2,0));
        	lineRenderer.SetPosition(1,targetLocation);
        }
	}
	
	
	void OnGUI()
	{	
		if(!gameEnd)
		{
		// For example, 12.3 seconds elapsed from 30 leaves 17.7. That rounds up to 18 and shows as
		// "0:18", while 5 shows as "0:05".
		elapsedTime = Time.timeSinceLevelLoad - startTime;
		restSeconds = CountDownSeconds - elapsedTime;
		roundedRestSeconds = Mathf.CeilToInt(restSeconds);
		displaySeconds = roundedRestSeconds % 60;
		displayMinutes = roundedRestSeconds / 60 % 60;
		timetext = displayMinutes.ToString()+":";
		if(displaySeconds > 9) 
		{
			timetext = timetext +displaySeconds.ToString();
		}
		else
		{
			timetext = timetext +"0"+displaySeconds.ToString();
		}
		
		
		GUI.Label (new Rect (800, 0, 200, 150),"Time   "+ timetext,Text);
		score = Controller.ScoreMiniGame.ToString ();
		GUI.Label (new Rect (20, 0, 200, 150),"Score     "+ score,Text);
		
		}
		
		// This check sits outside the !gameEnd block, so it still runs after the timer stops being
		// drawn.
		if(displaySeconds < 1)		
		{
			gameEnd = true;
			if (!PlayerPrefs.HasKey("EnemyDefeated")) {
			PlayerPrefs.SetInt("EnemyDefeated",0);
			}
			// Whether or not the key existed, it ends up holding 1.
			PlayerPrefs.SetInt("EnemyDefeated",1);
			Application.LoadLevel("Score");
			
		}
	}
	
void OnClick()
	{		
		// Only the first true flag in this order spawns anything. Laser and ElectricityBolts spawn
		// nothing here, and every effect uses the Tornado prefab's rotation.
		if(Controller.Power_Tornado)
		{
			Instantiate(Tornado,targetLocation,Tornado.transform.rotation);
		} 
		else if(Controller.Power_FireBalls)
		{
			Instantiate(FireBalls,targetLocation,Tornado.transform.rotation);
		}
		else if(Controller.Power_RadioActive)
		{
			Instantiate(RadioWaves,targetLocation,Tornado.transform.rotation);
		}
		
		else if(Controller.Power_SoundWaves)
		{
			Instantiate(Sound_Wave,targetLocation, Tornado.transform.rotation);
		}
		
	}
	
	void TouchTarget()
	{
		// Only one-finger touches on their first frame update targetLocation. If the ray hits
		// nothing, the previous target stays.
		int count = Input.touchCount;
		
		// Proceed if only one finger is being touched
		
		if ( count == 1 )
		{
			Touch touch = Input.GetTouch(0);
			
			if ( touch.phase == TouchPhase.Began )
			{
			Ray ray = cam.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if(Physics.Raycast(ray,out hit))
				{
				targetLocation = hit.point;
				}
			}
		}
	}
	



}
