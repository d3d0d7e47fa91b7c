/*
 * Keeps named menu objects horizontally centred as the screen width changes, and can post an image
 * to Facebook. Start registers each object's name with an x limit. OnGUI detects a width change
 * and calls realign, which centres each object but never places it right of its limit.
 * LoginCallback starts a coroutine that uploads testImage.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LannerelGUI : MonoBehaviour
{
    public Vector3 CreatePosition;
    public Texture2D testImage;
    public GameObject loader;
    public float DevWidth = 640f;
    public float DevHeight = 960f;
    public int lastWidth = 640;
    public int lastHeight = 960;

    public List<LannerelObject> resizableObjects = new List<LannerelObject>();

    private void Awake()
    {
        FB.Init(SetInit, OnHideUnity, null);
    }

    IEnumerator LoadImages(string fileName)
    {
        yield return new WaitForEndOfFrame();
        byte[] screenshot = testImage.EncodeToPNG();
        WWWForm wwwForm = new WWWForm();

        wwwForm.AddBinaryData("image", screenshot, "InteractiveConsole.png");
        wwwForm.AddField("name", "I just created an awesome Super Hero using the SuperHeroesMaker");

        FB.API("me/photos", Facebook.HttpMethod.POST, Callback, wwwForm);
    }

    void Callback(FBResult res)
    {
        Debug.Log("done");
    }

    void SetInit()
    {
    }

    void LoginCallback(FBResult res)
    {
        StartCoroutine(LoadImages(string.Empty));
    }

    void OnHideUnity(bool isGameShown)
    {
    }

    // Use this for initialization
    void Start()
    {
        add(new LannerelObject("Button-Create", 160f));
        add(new LannerelObject("Button-Achievements", 122.4929f));
        add(new LannerelObject("Button-Headquaters", 122.4929f));
        add(new LannerelObject("Button-SuperStore", 133.1445f));
        add(new LannerelObject("Button-Credits", 133.1222f));
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void add(LannerelObject hobj)
    {
        resizableObjects.Add(hobj);

    }

    void realign()
    {
        foreach (LannerelObject hobj in resizableObjects)
        {
            // Each registered name must match an existing object with a BoxCollider, or the
            // lookups here fail.
            Vector3 tempPos = GameObject.Find(hobj.getName()).transform.localPosition;
            // Screen.width / 2 is integer division. With width 640 and collider width 100, x = 320
            // - 50 = 270; for "Button-Create" the limit of 160 then caps it at 160.
            tempPos.x = Screen.width / 2 - GameObject.Find(hobj.getName()).GetComponent<BoxCollider>().size.x / 2f;
            if (tempPos.x > hobj.getX())
            {
                tempPos.x = hobj.getX();
            }
            GameObject.Find(hobj.getName()).transform.localPosition = tempPos;
        }
    }

    void OnGUI()
    {
        // Only width is compared, so a height-only change does not realign. lastWidth starts at
        // 640, so a 640-wide screen never triggers the first realign.
        if (Screen.width != lastWidth)
        {
            realign();
            lastHeight = Screen.height;
            lastWidth = Screen.width;
        }

    }
}
