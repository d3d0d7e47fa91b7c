/*
 * When this object receives OnClick, deactivates the two assigned objects a and b through
 * NGUITools.
 */
using UnityEngine;

public class CrossHeadQuater : MonoBehaviour {

    public GameObject a;
    public GameObject b;
	
	void Start ()
    {
	}
	
	void Update ()
    {
	}

    void OnClick()
    {
        NGUITools.SetActive(a, false);
        NGUITools.SetActive(b, false);
    }
}
