using UnityEngine;
using UnityEngine.UI;

public class TwitterPost3 : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }



    void OnClick()
    {

#if UNITY_IPHONE

        //   Path to TWEET PICTURE
        string picPath = SpriteChanger.GetiPhoneDocumentsPath() + "/" + 3 + ".png";

        if (!PlayerPrefs.HasKey("TwitterCount"))
        {
            PlayerPrefs.SetInt("TwitterCount", 0);
        }
        PlayerPrefs.SetInt("TwitterCount", PlayerPrefs.GetInt("TwitterCount") + 1);
#endif
    }
}
