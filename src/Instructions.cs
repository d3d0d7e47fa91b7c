using UnityEngine;

/// <summary>
/// Drives the mini game countdown and score overlay with immediate-mode GUI.
/// </summary>
public class Instructions : MonoBehaviour {
    private float startTime;
    private float restSeconds;
    private int roundedRestSeconds;
    private float displaySeconds;
    private float displayMinutes;
    private float elapsedTime;

    public GameObject enemy;
    public GameObject Appearing_Enemy;

    private string timetext;
    private string score;

    private float randomNumberX, randomNumberY;

    
    public bool gameEnd = false;
    public bool gameEnd1 = false;
	public GameObject Tornado;
	public int count = 0;
	public Touch touch;
    public bool loop;
    public float runTime;
    private float nextUsage = 0f;

    /// <summary>
    /// Length of the round in seconds. The default of 120 shows as "2:00".
    /// </summary>
    public int CountDownSeconds = 120;
    private float delay = 2f;
    public Camera cam;
    public Vector3 targetLocation;
    LineRenderer lineRenderer;

    public GameObject FireBalls;
    public GameObject RadioWaves;
    public GameObject Sound_Wave;

    public GUIStyle Text;
	
	// Use this for initialization
	void Start () {
          
         
	
	}
	
	// Update is called once per frame
	void Update () {

	}
    void OnGUI() 
  {

      if (!gameEnd)
      {
       // startTime is never assigned, so it stays 0 and the count runs from scene load.
       elapsedTime = Time.timeSinceLevelLoad - startTime; //do the time count down
            restSeconds = CountDownSeconds - elapsedTime;
            // Rounds up. For example, 75.2 s remaining gives 76, which is shown as "1:16".
            roundedRestSeconds = Mathf.CeilToInt(restSeconds);
            displaySeconds = roundedRestSeconds % 60;                //devided by 60 to get a time format 
            displayMinutes = roundedRestSeconds / 60 % 60;

            timetext = displayMinutes.ToString() + ":";
            if (displaySeconds > 9)            //this is to change the display method for different number
            {
                timetext = timetext + displaySeconds.ToString();

            }
            else
            {
                timetext = timetext + "0" + displaySeconds.ToString();
            }
            GUI.Label(new Rect(800, 00, 200, 150), "Time   " + timetext, Text);
         

            score = Controller.ScoreMiniGame.ToString();
            GUI.Label(new Rect(20, 00, 200, 150), "Score     " + score, Text);
           
      }
    
     
        // This runs even after gameEnd is set. It reloads the scene once no time remains, at 0:00.
        if (roundedRestSeconds < 1)
            Application.LoadLevel("Mini Game");
}


   
}
