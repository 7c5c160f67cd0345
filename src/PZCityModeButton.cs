/*
 * On click, stores the city scene type on the whiteboard, then raises the OnCity scene event if
 * anyone subscribes.
 */
using UnityEngine;
using com.lorvolin.proto;

[RequireComponent(typeof(UIButton))]
public class PZCityModeButton : MonoBehaviour
{

	public UIButton button;
	void Awake()
	{
		button = GetComponent<UIButton>();
	}
	void OnClick()
	{
		MSWhiteboard.currSceneType = MSWhiteboard.SceneType.CITY;
		if(MSActionManager.Scene.OnCity!=null)
            MSActionManager.Scene.OnCity();
	}
}
