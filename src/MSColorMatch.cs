/*
 * Every frame copies another widget's color onto this object's widget, keeping its own alpha
 * unless alphaMatch is set.
 */
using UnityEngine;

public class MSColorMatch : MonoBehaviour {

	public UIWidget WidgetToMatch;
	public bool alphaMatch;
	
	void Update () {
		UIWidget mine = GetComponent<UIWidget>();
		if (alphaMatch) {
			mine.color = WidgetToMatch.color;
		}else {
			mine.color = new Color( WidgetToMatch.color.r,WidgetToMatch.color.g,WidgetToMatch.color.b, mine.color.a);
			
		}
	
	}
}
