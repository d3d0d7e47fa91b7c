/// <summary>
/// When clicked, captures a screenshot to 1.png under the persistent data path and logs that path.
/// </summary>
public class TakeScreenShot : UnityEngine.MonoBehaviour{
    private void UploadPNG(){
		UnityEngine.Application.CaptureScreenshot(UnityEngine.Application.persistentDataPath + "/1.png");
		UnityEngine.Debug.Log(UnityEngine.Application.persistentDataPath + "/1.png");  
	}
	private   void  OnClick (){
		UploadPNG();
	}
}
