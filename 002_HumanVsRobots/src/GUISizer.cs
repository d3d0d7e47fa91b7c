using UnityEngine;
using System.Collections.Generic;
 
/// <summary>
/// Scales immediate-mode GUI drawn in reference-resolution coordinates to fit the current screen
/// and keeps the aspect ratio by centring with bars.
/// </summary>
public class GUISizer {
 
        /// <summary>
        /// Reference size is read once when the class first loads, from the display resolution
        /// rather than the window.
        /// </summary>
        private static float WIDTH  = Screen.currentResolution.width;
        private static float HEIGHT = Screen.currentResolution.height;
 
        static List<Matrix4x4> stack = new List<Matrix4x4>();
 
        /// <summary>
        /// Every call must be matched by one EndGUI in the same OnGUI, or the saved matrices pile
        /// up.
        /// </summary>
        public static void BeginGUI(){
                stack.Add(GUI.matrix);
 
                Matrix4x4 matrix = new Matrix4x4();
                float w = Screen.width;
                float h = Screen.height;
 
                float aspect  = w / h;
                float scale = 1.0f;
                Vector3 offset = Vector3.zero;
 
                // Example: reference 1920x1080 on a 1024x768 screen: aspect 1.33 < 1.78, scale =
                // 1024/1920 = 0.533, offset.y = (768 - 576) / 2 = 96.
                if( aspect < WIDTH/HEIGHT) {
                        scale = (float)Screen.width / WIDTH;
                        offset.y += ( Screen.height - HEIGHT * scale ) * 0.5f;
                }else{
                        scale = Screen.height / HEIGHT;
                        offset.x += ( Screen.width - WIDTH * scale ) * 0.5f;
                }
 
                matrix.SetTRS(offset, Quaternion.identity , scale * Vector3.one);
 
                // Multiplies into the current matrix, so nested Begin calls compound their
                // scaling.
                GUI.matrix *= matrix;
        }
 
 
        public static void EndGUI( ){
            // Calling this with no matching BeginGUI leaves the stack empty and the index -1
            // throws.
            GUI.matrix = stack[stack.Count-1];
            stack.RemoveAt( stack.Count-1);
        }
}
