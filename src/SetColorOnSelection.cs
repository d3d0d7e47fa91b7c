using UnityEngine;

/// <summary>
/// Place this script next to a UIWidget, and have it receive OnSelectionChange events, such as
/// those sent by UIPopupList.
/// </summary>

[RequireComponent(typeof(UIWidget))]
[ExecuteInEditMode]
[AddComponentMenu("NGUI/Examples/Set Color on Selection")]
public class SetColorOnSelection : MonoBehaviour
{
	UIWidget mWidget;

	void OnSelectionChange (string val)
	{
		if (mWidget == null) mWidget = GetComponent<UIWidget>();

		switch (val)
		{
			case "White"	: mWidget.color = Color.white;			break;
			case "Red"		: mWidget.color = Color.red;			break;
			case "Green"	: mWidget.color = Color.green;			break;
			case "Blue"		: mWidget.color = Color.blue;			break;
			case "Yellow"	: mWidget.color = Color.yellow;			break;
			case "Cyan"		: mWidget.color = Color.cyan;			break;
			case "Magenta"	: mWidget.color = Color.magenta;		break;
		}
	}
}
