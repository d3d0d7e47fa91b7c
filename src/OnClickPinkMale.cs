/*
 * Clicking this button paints every currently selected outfit part pink (r 255, g 0, b 255). The
 * colour bytes are fixed in Start. OnClick reads Controller's static part flags one by one and
 * assigns a Color32 made from those bytes to each flagged group's sprites. Extra sprites such as
 * hair3 or cape2 are tinted only when the active scene name is in that group's list.
 */
using UnityEngine;


public class OnClickPinkMale : MonoBehaviour
{
	public UISprite head1;
	public UISprite head2;
	public UISprite head3;
	public UISprite hair1;
	public UISprite hair2;
	public UISprite hair3;
	public UISprite cape1;
	public UISprite cape2;
	public UISprite chest1;
	public UISprite chest2;
	public UISprite shirt1;
	public UISprite shirt2;
	public UISprite shirt3;
	public UISprite gloves1;
	public UISprite gloves2;
	public UISprite belts1;
	public UISprite belts2;
	public UISprite belts3;
	public UISprite pant1;
	public UISprite pant2;
	public UISprite boot1;
	public UISprite boot2;
	public UISprite boot3;
	public byte r;
	public byte g;
	public byte b = 255;
	public byte a = 255;
	/// <summary>
	/// This overrides the initializers and any Inspector values when the scene starts. The result
	/// is full red and blue with no green and full opacity: Color32(255, 0, 255, 255).
	/// </summary>
	void Start ()
	{
		r = 255;
		g = 0;
		b = 255;
		a = 255;
	}

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Each Color32 is built from the current field values at click time. Because the fields are
	/// public, a later change to r, g, b or a by other code is picked up on the next click.
	/// </summary>
	void OnClick ()
	{
		if (Controller.isHeadgear) {
			head1.color = new Color32 (r, g, b, a);
			head2.color = new Color32 (r, g, b, a);
			if (Application.loadedLevelName == "felmale") {
				head3.color = new Color32 (r, g, b, a);
			}

		}

		if (Controller.isHairs) {
			hair1.color = new Color32 (r, g, b, a);
			hair2.color = new Color32 (r, g, b, a);
			// hair3 is included for three scenes: felmale, AlienWoman and MaleAlien. In any other
			// scene only hair1 and hair2 change.
			if (Application.loadedLevelName == "felmale" || Application.loadedLevelName == "AlienWoman" || Application.loadedLevelName == "MaleAlien") {
				hair3.color = new Color32 (r, g, b, a);
			}
		}

		if (Controller.isCaps) {
			cape1.color = new Color32 (r, g, b, a);
			if (Application.loadedLevelName == "felmale" || Application.loadedLevelName == "MaleAlien") {
				cape2.color = new Color32 (r, g, b, a);
			}
		}

		if (Controller.isFaces) {

		}

		if (Controller.isChest) {
			chest1.color = new Color32 (r, g, b, a);
			chest2.color = new Color32 (r, g, b, a);
		}

		if (Controller.isShirt) {
			shirt1.color = new Color32 (r, g, b, a);
			shirt2.color = new Color32 (r, g, b, a);
			if (Application.loadedLevelName == "MaleAlien") {
				shirt3.color = new Color32 (r, g, b, a);
			}
		}

		if (Controller.isGloves) {
			gloves1.color = new Color32 (r, g, b, a);
			if (Application.loadedLevelName == "felmale" || Application.loadedLevelName == "AlienWoman") {
				gloves2.color = new Color32 (r, g, b, a);
			}
		}

		if (Controller.isBelts) {
			belts1.color = new Color32 (r, g, b, a);
			belts2.color = new Color32 (r, g, b, a);
			if (Application.loadedLevelName == "felmale") {
				belts3.color = new Color32 (r, g, b, a);
			}
		}

		if (Controller.isPants) {
			pant1.color = new Color32 (r, g, b, a);
			pant2.color = new Color32 (r, g, b, a);
		}

		if (Controller.isBoots) {
			boot1.color = new Color32 (r, g, b, a);
			boot2.color = new Color32 (r, g, b, a);
			if (Application.loadedLevelName == "felmale") {
				boot3.color = new Color32 (r, g, b, a);
			}
		}

	}



}
