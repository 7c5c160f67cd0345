using UnityEngine;

/// <summary>Runs the tutorials: the opening one and the mini tutorials that wait for a tap on currUi.</summary>
public class MSTutorialManager : MonoBehaviour {

	public static MSTutorialManager instance;

	public TutorialUI TutorialUI;
	public TutorialValues TutorialValues;

	[HideInInspector]
	public bool inTutorial;

	[HideInInspector]
	public bool disableInput;

	[HideInInspector]
	public bool clicked;

	[HideInInspector]
	public GameObject currUi;

	void Awake() {
		instance = this;
	}

	public void StartBeginningTutorial() {
		throw new System.NotImplementedException();
	}

	public void OnClick() {
		throw new System.NotImplementedException();
	}
}
