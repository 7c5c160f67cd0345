/*
 * Clicks the assigned default tab each time this object is enabled.
 */
using UnityEngine;

public class MSResetTabAdvanced : MonoBehaviour {
	[SerializeField]
	MSTabAdvanced defaultTab;
	
	public void OnEnable(){
		if(defaultTab != null)
			defaultTab.OnClick();
	}
}
