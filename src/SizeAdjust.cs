/*
 * Holds a widget at a target size: on first setup, zero width and height adopt the widget's
 * current size, otherwise the set size is applied. RedrawWithNewDimentions can swap the sprite
 * name, makes it pixel perfect, then applies aspectRatioSource and restores the target size.
 */
using UnityEngine;

public class SizeAdjust : MonoBehaviour {

	[Tooltip("This Aspect Ratio Source is applied after sprite is made pixel perfect")]
	public UIWidget.AspectRatioSource aspectRatioSource;

	public int desiredWidth;
	public int desiredHeight;
	public bool m_AutoAdjust;
	
	private UIWidget thisSprite;
	
	private bool initialized = false;

	private void Awake()
	{
		if(initialized) {
			return;
		}
		thisSprite = GetComponent<UIWidget>();
		thisSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
		
		if (desiredWidth == 0 && desiredHeight == 0) {
			desiredHeight = thisSprite.height;
			desiredWidth = thisSprite.width;
		} else {
			thisSprite.height = desiredHeight;
			thisSprite.width = desiredWidth;
		}
		initialized = true;
	}

	public void RedrawWithNewDimentions(string spriteName = "") 
	{
		// Runs setup if Unity has not yet called Awake; later calls return at once.
		Awake();
		
		thisSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;		
		if (spriteName != string.Empty) {
			UISprite sprite = thisSprite.GetComponent<UISprite>();
			sprite.spriteName = spriteName;
		}
		thisSprite.MakePixelPerfect();
		thisSprite.keepAspectRatio = aspectRatioSource;
		thisSprite.SetDimensions(desiredWidth, desiredHeight);
	}

}
