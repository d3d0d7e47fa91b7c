/*
 * While the static loading_on flag is set, draws a loading image. The flag is cleared on any GUI
 * pass with no level load in progress, so the image shows only while a load runs.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour {

    public static bool loading_on;
    public Texture2D Loading_Screen;
    public GUIStyle a;  
   
    
   
   

	void  OnGUI () {

        if (loading_on)
        {
            GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f * Screen.width / 267f, 1f * Screen.height / 400f, 1));
            GUI.depth = -10;
			GUI.Box(new Rect(0, 130, 300, 67.5f), Loading_Screen,a);
        }
        if (!(Application.isLoadingLevel))
        {
            loading_on = false;
           
        }
	}
}
