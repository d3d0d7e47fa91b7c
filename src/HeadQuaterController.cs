/*
 * Sets up the headquarters scene once in Start from saved PlayerPrefs. The HeadQuater value 1–4
 * selects a room, which sets the matching static Head1Thumb flag and shows that room's two buttons
 * while hiding the other six. It then reads that room's own PowerN key to switch on one of six
 * effect objects and switch off the rest. Each room branch repeats the same layout, differing only
 * in which flag, buttons and Power key it uses. After the branches, ShowUnityVideoAd runs on every
 * path.
 */
using UnityEngine;

public class HeadQuaterController : MonoBehaviour
{
	/// <summary>
	/// The six effect objects. A PowerN value from 1 to 6 picks one of them (1 laser, 2 fire, 3
	/// elec, 4 tornado, 5 radioactive, 6 sound) and switches the other five off.
	/// </summary>
	public GameObject elec;
	public GameObject fire;
	public GameObject laser;
	public GameObject radioactive;
	public GameObject sound;
	public GameObject tornado;
	/// <summary>
	/// button1–button4 and button11–button44 pair up by room: room n keeps buttonN and the button
	/// with its digit doubled active. For example, room 3 keeps button3 and button33.
	/// </summary>
	public GameObject button1;
	public GameObject button2;
	public GameObject button3;
	public GameObject button4;
	public GameObject button11;
	public GameObject button22;
	public GameObject button33;
	public GameObject button44;
	private GameObject adsColony;
	private GameObject adMobAd;
	private string zoneId;
	
	private void Awake()
	{
	}

	private void Start()
	{
		// GetInt yields 0 for a missing key. So with no saved HeadQuater, or any value outside
		// 1–4, no branch runs, and the Head1Thumb flags, buttons and effects keep their earlier or
		// scene states.
		if (PlayerPrefs.GetInt("HeadQuater") == 1)
		{
			// Exactly one of the four static Head1Thumb flags ends up true. Being static, they
			// keep these values after this object is destroyed.
			Head1Thumb.Headroom1 = true;
			Head1Thumb.Headroom2 = false;
			Head1Thumb.Headroom3 = false;
			Head1Thumb.Headroom4 = false;
			// Buttons go through NGUITools.SetActive, while the effects below use the GameObject's
			// own active property.
			NGUITools.SetActive(this.button1, true);
			NGUITools.SetActive(this.button2, false);
			NGUITools.SetActive(this.button3, false);
			NGUITools.SetActive(this.button4, false);
			NGUITools.SetActive(this.button11, true);
			NGUITools.SetActive(this.button22, false);
			NGUITools.SetActive(this.button33, false);
			NGUITools.SetActive(this.button44, false);
			// The six checks are separate ifs, but Power1 holds one value, so at most one matches.
			// A value outside 1–6, such as 0 when the key is absent, leaves all six effects in
			// their scene state.
			if (PlayerPrefs.GetInt("Power1") == 3)
			{
				this.elec.active = true;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			// Power value 2 maps to fire, not to the second field declared; the mapping follows
			// these constants, not field order.
			if (PlayerPrefs.GetInt("Power1") == 2)
			{
				this.elec.active = false;
				this.fire.active = true;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power1") == 1)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = true;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power1") == 5)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = true;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power1") == 6)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = true;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power1") == 4)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = true;
			}
		}
		else if (PlayerPrefs.GetInt("HeadQuater") == 2)
		{
			// Room 2 mirrors room 1 with Headroom2, button2 and button22, and reads Power2. For
			// example, HeadQuater 2 with Power2 5 leaves only radioactive active.
			Head1Thumb.Headroom1 = false;
			Head1Thumb.Headroom2 = true;
			Head1Thumb.Headroom3 = false;
			Head1Thumb.Headroom4 = false;
			NGUITools.SetActive(this.button1, false);
			NGUITools.SetActive(this.button2, true);
			NGUITools.SetActive(this.button3, false);
			NGUITools.SetActive(this.button4, false);
			NGUITools.SetActive(this.button11, false);
			NGUITools.SetActive(this.button22, true);
			NGUITools.SetActive(this.button33, false);
			NGUITools.SetActive(this.button44, false);
			if (PlayerPrefs.GetInt("Power2") == 3)
			{
				this.elec.active = true;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power2") == 2)
			{
				this.elec.active = false;
				this.fire.active = true;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power2") == 1)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = true;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power2") == 5)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = true;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power2") == 6)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = true;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power2") == 4)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = true;
			}
		}
		else if (PlayerPrefs.GetInt("HeadQuater") == 3)
		{
			// Room 3 uses Headroom3, button3 and button33 and the Power3 key. For example, Power3
			// 4 leaves only tornado active.
			Head1Thumb.Headroom1 = false;
			Head1Thumb.Headroom2 = false;
			Head1Thumb.Headroom3 = true;
			Head1Thumb.Headroom4 = false;
			NGUITools.SetActive(this.button1, false);
			NGUITools.SetActive(this.button2, false);
			NGUITools.SetActive(this.button3, true);
			NGUITools.SetActive(this.button4, false);
			NGUITools.SetActive(this.button11, false);
			NGUITools.SetActive(this.button22, false);
			NGUITools.SetActive(this.button33, true);
			NGUITools.SetActive(this.button44, false);
			// Power3 is read only in this branch, so a Power1 value saved for room 1 has no effect
			// while room 3 is selected.
			if (PlayerPrefs.GetInt("Power3") == 3)
			{
				this.elec.active = true;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power3") == 2)
			{
				this.elec.active = false;
				this.fire.active = true;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power3") == 1)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = true;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power3") == 5)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = true;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power3") == 6)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = true;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power3") == 4)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = true;
			}
		}
		else if (PlayerPrefs.GetInt("HeadQuater") == 4)
		{
			// Room 4 uses Headroom4, button4 and button44 and the Power4 key. For example, Power4
			// 6 leaves only sound active.
			Head1Thumb.Headroom1 = false;
			Head1Thumb.Headroom2 = false;
			Head1Thumb.Headroom3 = false;
			Head1Thumb.Headroom4 = true;
			NGUITools.SetActive(this.button1, false);
			NGUITools.SetActive(this.button2, false);
			NGUITools.SetActive(this.button3, false);
			NGUITools.SetActive(this.button4, true);
			NGUITools.SetActive(this.button11, false);
			NGUITools.SetActive(this.button22, false);
			NGUITools.SetActive(this.button33, false);
			NGUITools.SetActive(this.button44, true);
			// This chain sits inside the room 4 branch, so Power4 is read only when HeadQuater is
			// 4, even if it is saved for other rooms.
			if (PlayerPrefs.GetInt("Power4") == 3)
			{
				this.elec.active = true;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power4") == 2)
			{
				this.elec.active = false;
				this.fire.active = true;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power4") == 1)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = true;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power4") == 5)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = true;
				this.sound.active = false;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power4") == 6)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = true;
				this.tornado.active = false;
			}
			if (PlayerPrefs.GetInt("Power4") == 4)
			{
				this.elec.active = false;
				this.fire.active = false;
				this.laser.active = false;
				this.radioactive.active = false;
				this.sound.active = false;
				this.tornado.active = true;
			}
		}
		// Called after the room setup whether or not any branch matched.
		this.ShowUnityVideoAd();
	}

	private void ShowUnityVideoAd()
	{
		Debug.Log("========================Showing Video Ad");
		if (PlayerPrefs.GetInt("RemAds") == 0)
		{
		}
	}

	private void Update()
	{
	}
}
