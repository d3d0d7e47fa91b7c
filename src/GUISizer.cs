/*
 * Maps GUI drawn for a 640x960 layout onto the real screen at uniform scale, centring it along the
 * spare axis. BeginGUI pushes the current GUI.matrix and multiplies in the scale and offset;
 * EndGUI restores the last pushed matrix, so calls must pair up, nested in order, within one
 * OnGUI.
 */
using UnityEngine;
using System.Collections.Generic;
 
public class GUISizer {
 
        /// <summary>
        /// Reference size: the 640x960 design that seteRES fixes the screen to.
        /// </summary>
        private static float WIDTH  = 640;
        private static float HEIGHT = 960;
 
        static List<Matrix4x4> stack = new List<Matrix4x4>();
 
        public static void BeginGUI(){
                stack.Add(GUI.matrix);
 
                Matrix4x4 matrix = new Matrix4x4();
                float w = Screen.width;
                float h = Screen.height;
 
                float aspect  = w / h;
                float scale = 1.0f;
                Vector3 offset = Vector3.zero;
 
                // Example: on a 640x1136 screen: aspect 0.56 < 0.67, scale = 640/640 = 1,
                // offset.y = (1136 - 960) / 2 = 88.
                if( aspect < WIDTH/HEIGHT) {
                        scale = (float)Screen.width / WIDTH;
                        offset.y += ( Screen.height - HEIGHT * scale ) * 0.5f;
                }else{
                        // Wider screens fit the height: on 1280x960, scale is 1 and offset.x is
                        // (1280 - 640) / 2 = 320.
                        scale = Screen.height / HEIGHT;
                        offset.x += ( Screen.width - WIDTH * scale ) * 0.5f;
                }
 
                matrix.SetTRS(offset, Quaternion.identity , scale * Vector3.one);
 
                GUI.matrix *= matrix;
        }
 
 
        public static void EndGUI( ){
            GUI.matrix = stack[stack.Count-1];
            stack.RemoveAt( stack.Count-1);
        }
}
