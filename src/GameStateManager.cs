/*
 * Loads and saves the game's JSON data, and supplies helpers for files, email, lighting, tags and
 * singletons. On first run outside the editor, GameStateManager asks MonoHelpers to copy a data
 * file from streaming assets into the persistent data path, and the copy's callback then reads
 * that file; otherwise the file is read directly. Reads are WWW coroutines whose text is parsed
 * with MiniJSON into DataBank or GameStates and passed to GameManager delegates. WriteData
 * serializes GameManager.instance._gs back to disk. The PlayerPrefs key "GameStartedForFirstTime"
 * gates the copy, and the shown code only ever sets it to 0, when the key is missing.
 */
using UnityEngine;
using System.Collections;
using MiniJSON;
using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine.UI;

public class GameStateManager : MonoBehaviour {

	/// <summary>
	/// Shows the stored first-run flag; it must be assigned in the inspector or Start throws.
	/// </summary>
	public Text text;
	void Awake()
	{
		print(Application.persistentDataPath);
	}
	// Use this for initialization
	void Start () {
		// Creates the key with 0 only when it is absent, so an existing value is kept; 0 is what
		// both *FirstTime methods treat as a first run.
		if(!PlayerPrefs.HasKey("GameStartedForFirstTime"))
		{
			PlayerPrefs.SetInt("GameStartedForFirstTime",0);
		}
		text.text = PlayerPrefs.GetInt("GameStartedForFirstTime").ToString();
	}

	// Update is called once per frame
	void Update () {
		


	}

	

	public void LoadDataBankFirstTime()
	{
		Debug.Log("Data Bank Manager");
		// In the editor the copy is skipped and the persistent file is read directly, even when
		// the flag is 0.
		if(PlayerPrefs.GetInt("GameStartedForFirstTime") == 0 && !Application.isEditor)
		{
			Debug.Log("Game Running For the First Time");
			// Reading is deferred to OnFileWrittenToPersistantDataPath, which MonoHelpers calls
			// after the write, so the data bank is never read before the copy exists.
			StartCoroutine(GameManager.instance._monoHelper.LoadIntoPersistantDataPathFromLocalPath(GameConstants.DATA_BANK_FILE_NAME,OnFileWrittenToPersistantDataPath));

		}
		else
		{
			Debug.Log("Game not running for the first time ");
			ReadDataBank(GameManager.instance.MyDataBankLoaded);

		}

	}

	/// <summary>
	/// One callback serves both copies, so it dispatches on the filename; any other name is
	/// ignored.
	/// </summary>
	void OnFileWrittenToPersistantDataPath(string filename)
	{
		if(filename.Equals(GameConstants.DATA_BANK_FILE_NAME))
		{
			Debug.Log("DATA BANK WRITTEN TO PERSISTANT DATA PATH SUCCESSFULLY");
			ReadDataBank(GameManager.instance.MyDataBankLoaded);
		}
		else if(filename.Equals(GameConstants.GAME_STATE_FILE_NAME))
		{
			Debug.Log("GAME STATE WRITTEN TO PERSISTANT DATA PATH SUCCESSFULLY");
			ReadGameState(GameManager.instance.MyGameStateLoaded);
		}
	}

	/// <summary>
	/// Wraps the coroutine so callers need not own a MonoBehaviour to start it.
	/// </summary>
	public void ReadDataBank(GameManager.DataBankLoaded dataBankLoaded)
	{
		
		StartCoroutine(LoadFromDataBankFile(dataBankLoaded));

	}


	public IEnumerator LoadFromDataBankFile(GameManager.DataBankLoaded dataBankLoaded) 
	{

		// Always reads the persistent path, in the editor too, unlike the game state read.
		string dbFilePath = Helpers.formatLocalPersistentUrlToRead(GameConstants.DATA_BANK_FILE_NAME);
		Debug.Log(dbFilePath);

		WWW www = new WWW(dbFilePath);
		yield return www;

		// On error only a log is written; dataBankLoaded is not called, so the caller gets no
		// result.
		if (www.error == null)
		{
			Debug.Log("DATA " + www.text);
			LoadDataBank(www.text,dataBankLoaded);
		}
		else
		{
			Debug.Log("ERROR: " + www.error);
		}

		yield return null;

	}

	/// <summary>
	/// Expects {"DataBank":{"LevelState":[...],"HeroUpdates":[...]}}; a missing key yields null and
	/// the next lookup throws.
	/// </summary>
	public void LoadDataBank(string jsonString,GameManager.DataBankLoaded dataBankLoaded)
	{
		if(jsonString != null)
		{
			DataBank mDB = new DataBank ();
			Debug.Log(jsonString);

			IDictionary mainDictionary = Json.Deserialize(jsonString) as IDictionary;

			Debug.Log("JSON DICTIONARY" + mainDictionary.ToString());

			IDictionary myDataBank = mainDictionary["DataBank"] as IDictionary;

			IList myLevelState = myDataBank["LevelState"] as IList;
			IList myHeroUpdates = myDataBank["HeroUpdates"] as IList;

			mDB.levelInfo = GetLevelInfo(myLevelState);
			mDB._updateInfo = GetUpdateInfo(myHeroUpdates);

			// The delegate is only ever called with true; failures end in a log instead.
			dataBankLoaded(true,mDB);
		}
		else
		{
			Debug.Log("DATA BANK EMPTY HAI");
		}

	}

	/// <summary>
	/// MiniJSON returns whole numbers as long, hence Convert.ToInt32; a fractional value is rounded
	/// to even, e.g. 2.5 becomes 2.
	/// </summary>
	List<int> GetUpdateInfo(IList updateInfoList)
	{
		List<int> updateList = new List<int> ();
		for(int i=0;i<updateInfoList.Count;i++)
		{
		updateList.Add(System.Convert.ToInt32(updateInfoList[i]));
		}
		return updateList;
	}

	/// <summary>
	/// Levels are keyed by levelID as a string, e.g. 3 becomes "3"; a repeated levelID makes
	/// Dictionary.Add throw.
	/// </summary>
	Dictionary<string,levelSelect> GetLevelInfo(IList levelList)
	{
		Dictionary<string,levelSelect> levelInfo = new Dictionary<string,levelSelect>() ;
		IDictionary myLevel = null;
		for(int i=0;i<levelList.Count;i++)
		{
			levelSelect level = new levelSelect();
			myLevel =  levelList[i] as IDictionary;
			level.levelID = System.Convert.ToInt32(myLevel["levelID"]);
			level.worldBG = System.Convert.ToInt32(myLevel["worldBG"]);
			// The stored HP is five times the file value, e.g. 20 in the file gives 100.
			level.minionHP = System.Convert.ToInt32(myLevel["minionHP"])*5;
			level.coinsReward= System.Convert.ToInt32(myLevel["coinsReward"]);
			levelInfo.Add(level.levelID.ToString(),level);
			level = null;
			myLevel.Clear();
			myLevel = null;
		}
		return levelInfo;
	}


	/// <summary>
	/// Same gating as LoadDataBankFirstTime, for the game state file.
	/// </summary>
	public void ReadGameStateFirstTime()
	{
		Debug.Log("Game State Manager");
		if(PlayerPrefs.GetInt("GameStartedForFirstTime") == 0 && !Application.isEditor)
		{
			StartCoroutine(GameManager.instance._monoHelper.LoadIntoPersistantDataPathFromLocalPath(GameConstants.GAME_STATE_FILE_NAME,OnFileWrittenToPersistantDataPath));
		}
			else
			{
				ReadGameState(GameManager.instance.MyGameStateLoaded);
			}
	}

	public void ReadGameState(GameManager.GameStateLoaded gameStateLoaded)
	{
		StartCoroutine(LoadFromGameStateFile(gameStateLoaded));
	}

	public IEnumerator LoadFromGameStateFile(GameManager.GameStateLoaded gameStateLoaded) 
	{

		// Read from where WriteData saves: the local path in the editor.
		string gameStateFilePath = Application.isEditor ? Helpers.formatLocalUrlToRead(GameConstants.GAME_STATE_FILE_NAME) : Helpers.formatLocalPersistentUrlToRead(GameConstants.GAME_STATE_FILE_NAME);
		Debug.Log(gameStateFilePath);

		WWW www = new WWW(gameStateFilePath);

		yield return www;

		// As with the data bank, an error only logs and gameStateLoaded is not called.
		if (www.error == null)
		{
			Debug.Log("DATA " + www.text);
			LoadGameState(www.text,gameStateLoaded);
		}
		else
		{
			Debug.Log("ERROR: " + www.error);
		}

		yield return null;

	}

	/// <summary>
	/// Expects {"GameState":{...}}; the key names must match the ones WriteData emits, e.g.
	/// "totalCoins" fills totalCoinsCollected.
	/// </summary>
	public void LoadGameState(string jsonString,GameManager.GameStateLoaded gameStateLoaded)
	{
		if(jsonString != null)
		{
			GameStates gs = new GameStates ();
			

			IDictionary mainDictionary = Json.Deserialize(jsonString) as IDictionary;

			Debug.Log("JSON DICTIONARY" + mainDictionary.ToString());

			IDictionary gameState = mainDictionary["GameState"] as IDictionary;

			gs.gameLevel = System.Convert.ToInt32(gameState["gameLevel"]);
			gs.updateLevel = System.Convert.ToInt32(gameState["updateLevel"]);
			gs.totalCoinsCollected = System.Convert.ToInt32(gameState["totalCoins"]);

			IList myBossStatusList = gameState["BossStatus"] as IList;

			gs.ultimateKillsRemaining = System.Convert.ToInt32(gameState["UltimateKillsRemaining"]);
			// MiniJSON yields bool for true/false, which Convert.ToBoolean passes through.
			gs.AllLevelCompleted = System.Convert.ToBoolean(gameState["AllLevelCompleted"]);

			gs._bossInfo = GetBossInfo(myBossStatusList);

			gameStateLoaded(true,gs);
		}
		else
		{
			Debug.Log("GAME STATE  EMPTY HAI");
		}
	}

	/// <summary>
	/// Converts each BossStatus entry, keeping list order.
	/// </summary>
	List<bool> GetBossInfo(IList bossInfoList)
	{
		List<bool> BossList = new List<bool> ();
		for(int i=0;i<bossInfoList.Count;i++)
		{
			BossList.Add(System.Convert.ToBoolean(bossInfoList[i]));
		}
		return BossList;
	}

	/// <summary>
	/// Copies the current boss list into a new list for serialization; throws if _bossInfo is null.
	/// </summary>
	public List<bool> BossStatusToFile()
	{
		List<bool> BossList = new List<bool>();
		for(int i=0;i<GameManager.instance._gs._bossInfo.Count;i++)
		{
			BossList.Add(GameManager.instance._gs._bossInfo[i]);
		}
		return BossList;
	}

	

	/// <summary>
	/// Builds the JSON by string concatenation with the same keys LoadGameState reads. The bool is
	/// lowercased because C# prints "True", which is not valid JSON; e.g. coins 150 and all levels
	/// done give ...,"totalCoins":150,...,"AllLevelCompleted":true}}.
	/// </summary>
	public void WriteData()
	{
		Debug.Log("Writing data to File, Please Wait");
		string myJSONString = "{\"GameState\":" + 
			"{\"updateLevel\":" + GameManager.instance._gs.updateLevel + 
			",\"gameLevel\":" + GameManager.instance._gs.gameLevel + 
			",\"totalCoins\":" + GameManager.instance._gs.totalCoinsCollected + 
			",\"BossStatus\":" + Json.Serialize(BossStatusToFile()) + 
			",\"UltimateKillsRemaining\":" + GameManager.instance._gs.ultimateKillsRemaining + 
			",\"AllLevelCompleted\":" + GameManager.instance._gs.AllLevelCompleted.ToString().ToLower() +"}}";

		string urlToWrite;

		// The editor writes the local path, which is where LoadFromGameStateFile reads in the
		// editor.
		if(Application.isEditor)
		{
			urlToWrite= Helpers.formatLocalUrlToWrite(GameConstants.GAME_STATE_FILE_NAME);
		}
		else
		{
			urlToWrite = Helpers.formatLocalPersistentUrlToWrite(GameConstants.GAME_STATE_FILE_NAME);
		}

		// CreateText replaces any existing file; WriteLine adds a trailing newline.
		StreamWriter writer = File.CreateText(urlToWrite);
		writer.WriteLine(myJSONString);
		writer.Close();

	}
}

/// <summary>
/// Plain holder filled by LoadGameState and read by WriteData; _bossInfo stays null until assigned.
/// </summary>
public class GameStates
{
	public int updateLevel;
	public int gameLevel;
	public int totalCoinsCollected;
	public List<bool> _bossInfo;
	public int ultimateKillsRemaining;
	public bool AllLevelCompleted;

	public GameStates()
	{
		
	}
}

public class MonoHelpers:MonoBehaviour 
{

	private const string TAG_TAG_SPLITTER = "|";
	public Light mainDirectionalLight;

	/// <summary>
	/// Reads the packaged file through WWW, then writes it to the persistent path, which invokes
	/// fileLoaded; on a read error neither the write nor the callback happens.
	/// </summary>
	public IEnumerator LoadIntoPersistantDataPathFromLocalPath(string filename,GameManager.FileLoadedIntoPersistant fileLoaded)
	{
		Debug.Log("Inside Load in to persistant data path from local path. Game running for the first time");
		string urlToRead = Helpers.LoadFromStreamingAssets(filename);
		Debug.Log("urlToRead" + urlToRead);

		Debug.Log("Data Read from Streaming Assets successfully");

		WWW www = new WWW(urlToRead);
		yield return www;

		if (www.error == null)
		{
			Debug.Log("www.text" + www.text);
			WriteIntoPersistantDataPathFromLocalPath(www.text,filename,fileLoaded);
		}
		else
		{
			Debug.Log("PersistantPathERROR: " + www.error);
		}
	}

	/// <summary>
	/// Builds a mailto URL; only subject and body are escaped, the address is used as given.
	/// </summary>
	public void SendEmail(string emaiAddress, string emailSubject, string emailBody) {
	
		string email = emaiAddress;
		string subject = MyEscapeURL (emailSubject);
		string body = MyEscapeURL(emailBody);

		Application.OpenURL("mailto:"+email+"?subject="+subject+"&body="+body);
	}

	string MyEscapeURL(string url)
	{
		return WWW.EscapeURL (url).Replace ("+","%20");
	}

	/// <summary>
	/// Chooses the path the same way as the writers do, so it checks the file they would write.
	/// </summary>
	public bool CheckFileExistance(string filename)
	{
		
		string urlToWrite;
		
		if(Application.isEditor)
		{
			urlToWrite = Helpers.formatLocalUrlToWrite(filename);
		}
		
		else
		{
			urlToWrite = Helpers.formatLocalPersistentUrlToWrite(filename);
		}
		
		bool isExist = false;

		if( File.Exists(urlToWrite) )
		{
			Debug.Log("~~~~~~~~File Exists : Check File Existance Function~~~~~~~~~"+filename);
			isExist = true;
		}
		else
		{
			Debug.Log("~~~~~~~~File Does Not Exists : In Check File Existance Function~~~~~~~~~"+filename);
			isExist = false;
		}
		return isExist;
	}


	/// <summary>
	/// Always targets the persistent path, even in the editor. Both branches replace the content;
	/// the CreateText branch adds a newline. fileLoaded runs synchronously after the write.
	/// </summary>
	public void WriteIntoPersistantDataPathFromLocalPath(string dataString,string filename,GameManager.FileLoadedIntoPersistant fileLoaded)
	{
		string urlToWrite;
		
		urlToWrite = Helpers.formatLocalPersistentUrlToWrite(filename);

		Debug.Log("Writing Streaming Asset data to persistant data");
		Debug.Log("urlToWrite"+urlToWrite);
		Debug.Log("File Loaded "+fileLoaded);

		if( File.Exists(urlToWrite) )
		{
			Debug.Log("~~~~File Exists~~~~"+filename);
			File.WriteAllText(urlToWrite,dataString);
		}
		else
		{
			Debug.Log("~~~~File Does Not Exists~~~~"+filename);
			Debug.Log("~~~~~~ DATA TO WRITE ~~~~~ "+dataString);
			StreamWriter writer = File.CreateText(urlToWrite);
			writer.WriteLine(dataString);
			writer.Close();
		}


		fileLoaded(filename);
		
		
	}

	/// <summary>
	/// Like WriteIntoPersistantDataPathFromLocalPath but uses the local path in the editor and has
	/// no callback.
	/// </summary>
	public void WriteIntoPersistantDataPath(string dataString, string filename)
	{
		string urlToWrite;
		if(Application.isEditor)
		{
			urlToWrite =     Helpers.formatLocalUrlToWrite(filename);
		}
		else
		{
			urlToWrite  =  Helpers.formatLocalPersistentUrlToWrite(filename);

		}


		if( File.Exists(urlToWrite) )
		{
			Debug.Log("~~~~File Exists~~~~"+filename);
			File.WriteAllText(urlToWrite,dataString);
		}
		else
		{
			Debug.Log("~~~~File Does Not Exists~~~~"+filename);
			StreamWriter writer = File.CreateText(urlToWrite);
			writer.WriteLine(dataString);
			writer.Close();
		}
	}

	/// <summary>
	/// Reads fromFileName with the editor or device path and rewrites it as toFileName; on error
	/// nothing is written.
	/// </summary>
	public IEnumerator CopyIntoAnotherFileOnPersistantDataPath(string fromFileName, string toFileName)
	{

		string urlToRead;

		if(Application.isEditor)
		{
			urlToRead =     Helpers.formatLocalUrlToRead(fromFileName);
		}
		else
		{
			urlToRead  =  Helpers.formatLocalPersistentUrlToRead(fromFileName);
		}
		WWW www = new WWW(urlToRead);
		yield return www;

		if (www.error == null)
		{
			WriteIntoPersistantDataPath(www.text, toFileName);
		}
		else
		{
			Debug.Log("Error While Copying file: " + www.error);
		}

		yield return null;

	}


	/// <summary>
	/// isError is true on failure, in which case fileContent is an empty string.
	/// </summary>
	public delegate void LoadFileDelegate(bool isError, string fileContent);

	/// <summary>
	/// isLocalPath picks the local read path; otherwise the persistent one is used.
	/// </summary>
	public IEnumerator LoadFromFile(string fileName, bool isLocalPath, LoadFileDelegate fileDelegate) 
	{

		string filePath = string.Empty;

		if(isLocalPath)
		{
			filePath = Helpers.formatLocalUrlToRead(fileName);
		}
		else
		{
			filePath = Helpers.formatLocalPersistentUrlToRead(fileName);
		}

		WWW www = new WWW(filePath);

		yield return www;

		if (www.error == null)
		{
			Debug.Log("JSON -->>" + www.text);
			fileDelegate(false, www.text);
		}
		else
		{
			Debug.Log("filePathError: " + www.error);
			fileDelegate(true, string.Empty);
		}

		yield return null;
	}

	/// <summary>
	/// The light helpers require mainDirectionalLight to be assigned.
	/// </summary>
	public void ShadowsOn()
	{
		mainDirectionalLight.shadows = LightShadows.Hard;
	}

	public void ShadowsOff()
	{
		mainDirectionalLight.shadows = LightShadows.None;
	}

	public void MainLightOn()
	{
		mainDirectionalLight.enabled = true;
	}

	public void MainLightOff()
	{
		mainDirectionalLight.enabled = false;
	}

	/// <summary>
	/// Splits on "|", keeping empty parts: "a||b" gives ["a","","b"].
	/// </summary>
	public static string[] GetSeparateTags(string tag)
	{
		return tag.Split(TAG_TAG_SPLITTER.ToCharArray());
	}

	/// <summary>
	/// Returns the union of both arrays in first-seen order, dropping duplicates within and across
	/// them: [1,2,2] and [2,3] give [1,2,3]. Each item is checked with a linear search, so cost
	/// grows with the square of the total length.
	/// </summary>
	public static T[] CombineArrayExcludingCommon<T>(T[] arrayOne , T[] arrayTwo)
	{
		T anItem;
		List<T> combinedList = new List<T>();
		int arrayCount = arrayOne.Length;

		for(int i = 0 ; i < arrayCount ; i++)
		{
			anItem = arrayOne[i];
			bool alreadyAdded = combinedList.Exists(delegate(T str){
				return str.Equals(anItem);
			});

			if(!alreadyAdded)
			{
				combinedList.Add(anItem);
			}
		}

		arrayCount = arrayTwo.Length;

		for(int i = 0 ; i < arrayCount ; i++)
		{
			anItem = arrayTwo[i];
			bool alreadyAdded = combinedList.Exists(delegate(T str){
				return str.Equals(anItem);
			});
			
			if(!alreadyAdded)
			{
				combinedList.Add(anItem);
			}
		}

		return combinedList.ToArray();


	}



}
/// <summary>
/// Lazily provides one component of T per type.
/// </summary>
public class Singleton<T> : MonoBehaviour
	where T : class
{

	
	protected static T _instance;
	
	public Singleton()
	{
		// Any constructed component records itself, so one already in a scene is returned instead
		// of the getter adding another.
		Singleton<T>._instance = this as T;
		
	}
	
	public static T instance
	{
		get
		{
			// When none exists, the getter adds T to the shared SingletonManager object.
			if (Singleton<T>._instance == null)
			{
				Singleton<T>._instance = (SingletonManager.gameObject.AddComponent(typeof(T)) as T);
			}
			return Singleton<T>._instance;
		}
	}
	/// <summary>
	/// Keeps the object across scene loads; overrides must call base.Start to keep this.
	/// </summary>
	protected virtual void Start()
	{
		DontDestroyOnLoad(gameObject);
	}
	
	/// <summary>
	/// Forces creation of the instance ahead of first use.
	/// </summary>
	public static void Instantiate()
	{
		_instance = instance;
	}
	
	public void ExecuteAfterCoroutine(IEnumerator coroutine, System.Action action)
	{
		StartCoroutine(ExecuteAfterCoroutineActual(coroutine, action));
	}
	
	/// <summary>
	/// Runs action only once the wrapped coroutine finishes; if it never finishes, action never
	/// runs.
	/// </summary>
	public IEnumerator ExecuteAfterCoroutineActual(IEnumerator coroutine, System.Action action)
	{
		yield return StartCoroutine(coroutine);
		action();
	}
}

/// <summary>
/// Owns the single hidden GameObject that hosts lazily added singletons.
/// </summary>
public class SingletonManager
{
	private static GameObject _gameObject = null;
	
	public static GameObject gameObject
	{
		get {
			if (_gameObject == null)
			{
				_gameObject = new GameObject("-SingletonManager");
			}
			// Runs on every access; repeating it on the same object has no further effect.
			UnityEngine.Object.DontDestroyOnLoad(_gameObject);
			return _gameObject;
		}
	}
}
/// <summary>
/// One level's settings as built by GetLevelInfo; minionHP already holds the scaled value.
/// </summary>
public class levelSelect
{
	public int levelID;
	public int worldBG;
	public int minionHP;
	public int coinsReward;
}
