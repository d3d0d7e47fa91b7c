/*
 * While the static loading_on1 flag is set, draws a loading image on every GUI pass, using a 267
 * by 400 layout scaled to fit the screen.
 */
using UnityEngine;

public class LoadingHead : MonoBehaviour {
     
	
	public static bool loading_on1;
    public Texture2D Loading_Screen;  
    public GUIStyle  a;
   
    
	void OnGUI() {

        if (loading_on1)
        {
            GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f * Screen.width / 267f, 1f * Screen.height / 400f, 1));
            GUI.depth = -10;
            Debug.Log("h");
			GUI.Box(new Rect(0, 130, 300, 67.5f), Loading_Screen,a);
        }

    }
	
}
