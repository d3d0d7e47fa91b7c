/// <summary>
/// When the scene starts, asks Unity to write a screenshot named pic.png and stores a Documents
/// path derived from the app data path. Update then logs that path every frame.
/// </summary>
public class TakePicture : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture2D bg ;
	public string path;
	private   void  Start (){
		
		UnityEngine.Application.CaptureScreenshot("pic.png");
		path=GetiPhoneDocumentsPath();
	}
	
	private   void  Update (){
		UnityEngine.Debug.Log(path);
	}
	
	public static  string  GetiPhoneDocumentsPath (){
		var path = UnityEngine.Application.dataPath; 
		// Removes the last five characters, then everything from the last slash, and appends
		// /Documents. Example: /x/App.app/Data becomes /x/App.app, then /x, then /x/Documents.
		path = path.Substring(0, path.Length  - 5);
		path = path.Substring(0, path.LastIndexOf('/'));   
		return path + "/Documents";
	}
}
