using System;
using System.Collections;
using AssetBundles;
using UnityEngine;

/// <summary>
/// Puts sprites from asset bundles on widgets and fits them into frames. A sprite is the asset of its name
/// in the named bundle (monster art in the bundle of the monster's image prefix, icons in "itemicons",
/// "researchtreeicons" ...), loaded once the bundle is there.
/// </summary>
public class MSSpriteUtil : MonoBehaviour {

	public enum ALIGN {
		ROUND
	}

	public static MSSpriteUtil instance;

	void Awake() {
		instance = this;
	}

	/// <summary>Loads the sprite from the bundle onto the widget (pixel perfect, then scaled), then calls back.</summary>
	public void SetSprite(string bundleName, string spriteName, UI2DSprite sprite, float scale = 1f, Action callback = null, bool makePixelPerfect = true) {
		StartCoroutine(LoadSprite(bundleName, spriteName, sprite, scale, callback, makePixelPerfect));
	}

	IEnumerator LoadSprite(string bundleName, string spriteName, UI2DSprite sprite, float scale, Action callback, bool makePixelPerfect) {
		AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync(bundleName, spriteName, typeof(Sprite));
		yield return operation;
		// The widget may have gone while the bundle loaded.
		if (sprite == null) {
			yield break;
		}
		sprite.sprite2D = operation.GetAsset<Sprite>();
		if (makePixelPerfect) {
			sprite.MakePixelPerfect();
		}
		if (scale != 1f) {
			sprite.SetDimensions(Mathf.RoundToInt(sprite.width * scale), Mathf.RoundToInt(sprite.height * scale));
		}
		if (callback != null) {
			callback();
		}
	}

	/// <summary>A building's sprite, by its image name.</summary>
	public Sprite GetBuildingSprite(string imageName) {
		return Resources.Load<Sprite>("Buildings/" + MSUtil.StripExtensions(imageName));
	}

	/// <summary>Gives the animator the controller of that name from the bundle.</summary>
	public IEnumerator SetAnimator(string bundleName, Animator animator, string controllerName) {
		AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync(bundleName, controllerName, typeof(RuntimeAnimatorController));
		yield return operation;
		if (animator != null) {
			animator.runtimeAnimatorController = operation.GetAsset<RuntimeAnimatorController>();
		}
	}

	/// <summary>Loads the bundle, then calls back with whether the asset is there.</summary>
	public void DownloadAssetBundle(string bundleName, string assetName, Action<bool> callback) {
		StartCoroutine(Download(bundleName, assetName, callback));
	}

	IEnumerator Download(string bundleName, string assetName, Action<bool> callback) {
		AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync(bundleName, assetName, typeof(UnityEngine.Object));
		yield return operation;
		if (callback != null) {
			callback(AssetBundleManager.isAssetBundleDownloaded(bundleName) && operation.GetAsset<UnityEngine.Object>() != null);
		}
	}

	/// <summary>Scales the sprite, keeping its proportions, to fit inside the frame less the padding on each side.</summary>
	public void FitIn(UI2DSprite sprite, UIWidget frame, int padding = 0) {
		FitIn(sprite, new Vector2(frame.width, frame.height), padding);
	}

	/// <summary>Fits the sprite inside the round frame: within the square that the frame's circle holds.</summary>
	public void FitIn(UI2DSprite sprite, UIWidget frame, ALIGN align) {
		FitIn(sprite, new Vector2(frame.width, frame.height) * Mathf.Sqrt(0.5f));
	}

	public void FitIn(UIWidget widget, Vector2 size, int padding = 0) {
		float width = Mathf.Max(widget.width, 1), height = Mathf.Max(widget.height, 1);
		float scale = Mathf.Min((size.x - 2 * padding) / width, (size.y - 2 * padding) / height);
		widget.SetDimensions(Mathf.RoundToInt(width * scale), Mathf.RoundToInt(height * scale));
	}
}
