/*
 * Tints the selected outfit parts orange when this button is clicked. Start fixes the colour
 * bytes. OnClick turns them into one Color32 and writes it to each part group whose static flag on
 * Controller is set. A few groups have an extra sprite that is tinted only in certain scenes,
 * chosen by comparing the active scene name.
 */
using UnityEngine;


public class OnClickOrangeMale : MonoBehaviour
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
	/// Start runs after the field initializers and Inspector values are applied, so these four
	/// lines win. At scene start the colour is r 255, g 128, b 0, a 255, whatever b was set to
	/// above or in the Inspector.
	/// </summary>
	void Start ()
	{
		r = 255;
		g = 128;
		b = 0;
		a = 255;
	}

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Flags are tested in sequence without else, so several set flags recolour several groups in
	/// one click. Groups whose flag is false keep their previous colour.
	/// </summary>
	void OnClick ()
	{
		if (Controller.isHeadgear) {
			head1.color = new Color32 (r, g, b, a);
			head2.color = new Color32 (r, g, b, a);
			// head3 is touched only in the felmale scene, so elsewhere it can stay unassigned
			// without causing a null reference here.
			if (Application.loadedLevelName == "felmale") {
				head3.color = new Color32 (r, g, b, a);
			}

		}

		if (Controller.isHairs) {
			hair1.color = new Color32 (r, g, b, a);
			hair2.color = new Color32 (r, g, b, a);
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
