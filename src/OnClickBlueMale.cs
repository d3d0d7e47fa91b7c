/*
 * Tints groups of outfit sprites with one colour set in the inspector. Start turns the four 0 to
 * 255 channel values into the 0 to 1 range that Color uses. Each click then reads the shared
 * Controller category flags and recolours the UISprite on every object in each category whose flag
 * is set. This component only reads the flags and never sets them, and Start has to run before the
 * first click so that the channels are already in range.
 */
using UnityEngine;

public class OnClickBlueMale : MonoBehaviour {
   
   
   
		/// <summary>
		/// Each of these objects is expected to carry a UISprite, which OnClick looks up again on
		/// every click. The number of fields in each category, such as five heads, six hairs and
		/// four chests, sets how many parts one click can tint.
		/// </summary>
		public UnityEngine.GameObject head1;
		public  UnityEngine.GameObject head2;
		public  UnityEngine.GameObject head3;
		public  UnityEngine.GameObject head4;
		public  UnityEngine.GameObject head5;
		public  UnityEngine.GameObject hair1;
		public  UnityEngine.GameObject hair2;
		public  UnityEngine.GameObject hair3;
		public  UnityEngine.GameObject hair4;
		public  UnityEngine.GameObject hair5;
		public  UnityEngine.GameObject hair6;
		public  UnityEngine.GameObject cape1;
		public  UnityEngine.GameObject cape2;
		public  UnityEngine.GameObject cape3 ;
		public  UnityEngine.GameObject cape4;
		public  UnityEngine.GameObject cape5;
		public  UnityEngine.GameObject chest1;
		public  UnityEngine.GameObject chest2;
		public  UnityEngine.GameObject chest3;
		public  UnityEngine.GameObject chest4;
		public  UnityEngine.GameObject shirt1;
		public  UnityEngine.GameObject shirt2;
		public  UnityEngine.GameObject  shirt3;
		public  UnityEngine.GameObject shirt4;
		public  UnityEngine.GameObject shirt5;
		public  UnityEngine.GameObject shirt6;
		public  UnityEngine.GameObject gloves1;
		public  UnityEngine.GameObject gloves2;
		public  UnityEngine.GameObject gloves3;
		public  UnityEngine.GameObject gloves4;
		public  UnityEngine.GameObject belts1;
		public  UnityEngine.GameObject belts2;
		public  UnityEngine.GameObject belts3;
		public  UnityEngine.GameObject belts4;
		public  UnityEngine.GameObject belts5;
		public  UnityEngine.GameObject pant1;
		public  UnityEngine.GameObject pant2;
		public  UnityEngine.GameObject pant3;
		public  UnityEngine.GameObject pant4;
		public  UnityEngine.GameObject pant5;
		public  UnityEngine.GameObject boot1;
		public  UnityEngine.GameObject boot2;
		public  UnityEngine.GameObject boot3;
		public  UnityEngine.GameObject boot4;
		public  UnityEngine.GameObject boot5;
		/// <summary>
		/// Red and green default to 0 and are read on the same 0 to 255 scale as b and a, because
		/// Start divides all four by 255.
		/// </summary>
		public  float r ;
		public float  g;
		/// <summary>
		/// Both defaults are on the same 0 to 255 scale: opaque blue.
		/// </summary>
		public float  b = 255f;
		public float a = 255f;
		
		public OnClickBlueMale ()
		{

		}
		
		// Use this for initialization
		void Start ()
		{
				// Converts each channel once, in place. With the defaults, (0, 0, 255, 255)
				// becomes (0, 0, 1, 1), which is opaque blue. An inspector value of 128 becomes
				// about 0.502.
				r = r / 255f;
				g = g / 255f;
				b = b / 255f;
				a = a / 255f;
		}
		
		// Update is called once per frame
		void Update ()
		{
				
		}

		/// <summary>
		/// Every category whose Controller flag is true gets tinted, so if several flags are set,
		/// one click recolours several groups; if no flag is set, nothing changes. Each sprite gets
		/// a new Color built from the fields that Start already converted.
		/// </summary>
		void OnClick ()
		{
				if (Controller.isHeadgear) {
						head1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						head2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						head3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						head4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						head5.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				if (Controller.isHairs) {
						hair1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						hair2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						hair3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						hair4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						hair5.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						hair6.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				if (Controller.isCaps) {
						cape1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						cape2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						cape3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						cape4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						cape5.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				// No parts are attached to the face flag here, so selecting faces leaves every
				// sprite unchanged.
				if (Controller.isFaces) {
				}
				if (Controller.isChest) {
						chest1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						chest2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						chest3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						chest4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				if (Controller.isShirt) {
						shirt1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						shirt2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						shirt3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						shirt4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						shirt5.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						shirt6.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				if (Controller.isGloves) {
						gloves1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						gloves2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						gloves3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						gloves4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				if (Controller.isBelts) {
						belts1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						belts2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						belts3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						belts4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						belts5.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				if (Controller.isPants) {
						pant1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						pant2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						pant3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						pant4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						pant5.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}
				// Boots are the last group checked. The order of these blocks does not change the
				// result, because each block writes to a different set of sprites.
				if (Controller.isBoots) {
						boot1.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						boot2.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						boot3.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						boot4.GetComponent<UISprite> ().color = new Color (r, g, b, a);
						boot5.GetComponent<UISprite> ().color = new Color (r, g, b, a);
				}

				
		}
	

  
}
