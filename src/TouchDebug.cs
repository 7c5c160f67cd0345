/*
 * Shows the position of each keep-drag touch on the first control channel in this object's label
 * while enabled.
 */
using UnityEngine;

public class TouchDebug : MonoBehaviour {

	UILabel label;

	void Awake () {
		label = GetComponent<UILabel>();
	}
	
	void OnEnable() {
		MSActionManager.Controls.OnKeepDrag[0] += print;
	}
	
	void OnDisable() 
	{
		MSActionManager.Controls.OnKeepDrag[0] -= print;
	}
	
	void print( TCKTouchData touch ) {
		label.text = touch.pos.ToString();
		
	}
	
}
