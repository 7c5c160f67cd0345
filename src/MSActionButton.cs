/*
 * Wraps a clickable object: Awake caches its GameObject, Transform, button and helper components;
 * Enable and Disable switch the button and fade through the helper; clicks call onClick when able.
 */
using UnityEngine;
using System;

public class MSActionButton : MonoBehaviour{
	public Action onClick;
	[HideInInspector]
	public GameObject gameObj;
	[HideInInspector]
	public Transform trans;
	public UISprite icon;
	[HideInInspector]
	public UIButton button;
	public UILabel label;
	private MSUIHelper helper;

	/// <summary>
	/// Checked only in OnClick; Enable and Disable leave it unchanged.
	/// </summary>
	public bool able = true;

	private void Awake(){
		gameObj = this.gameObject;
		trans = this.transform;
		button = this.GetComponent<UIButton>();
		helper = this.GetComponent<MSUIHelper>();
	}

	public void Enable(){
		if( button != null ){
			button.enabled = true;
		}
		if( helper != null ){
			helper.FadeIn();
		}
	}

	public void Disable(){
		if( button != null ){
			button.enabled = false;
		}
		if( helper != null ){
			helper.FadeOut();
		}
	}

	protected virtual void OnClick(){
		if( able && onClick != null ){
			onClick();
		}
	}
}
