using UnityEngine;

/// <summary>
/// This holds only the title label and the popup reference. It has no behaviour of its own.
/// </summary>
public class GenericItemsPopup : MonoBehaviour {

    public UILabel itemsPopupTitle;
    public MSPopup selfPopup;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
