using System;
using System.Collections;
using UnityEngine;

/// <summary>Puts sprites from asset bundles on widgets and fits them into frames.</summary>
public class MSSpriteUtil : MonoBehaviour {

	public enum ALIGN {
		ROUND
	}

	public static MSSpriteUtil instance;

	void Awake() {
		instance = this;
	}

	public void SetSprite(string bundleName, string spriteName, UI2DSprite sprite, float scale = 1f, Action callback = null, bool makePixelPerfect = true) {
		throw new System.NotImplementedException();
	}

	public Sprite GetBuildingSprite(string imageName) {
		throw new System.NotImplementedException();
	}

	public IEnumerator SetAnimator(string bundleName, Animator animator, string controllerName) {
		throw new System.NotImplementedException();
	}

	public void DownloadAssetBundle(string bundleName, string assetName, Action<bool> callback) {
		throw new System.NotImplementedException();
	}

	public void FitIn(UI2DSprite sprite, UIWidget frame, int padding = 0) {
		throw new System.NotImplementedException();
	}

	public void FitIn(UI2DSprite sprite, UIWidget frame, ALIGN align) {
		throw new System.NotImplementedException();
	}

	public void FitIn(UIWidget widget, Vector2 size, int padding = 0) {
		throw new System.NotImplementedException();
	}
}
