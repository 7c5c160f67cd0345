/*
 * Sizes a UI2DSprite to fixed target dimensions after making it pixel perfect with a new or
 * existing sprite. Init runs once. When both desired values are zero it takes the sprite's current
 * size as the target; otherwise it applies the desired values. With autoUpdate set, an enable or a
 * redraw schedules one more redraw after 0.2 seconds, and Refresh then sets refresh, which stops
 * any further scheduling.
 */
using UnityEngine;

public class MSSizeAdjust : MonoBehaviour {

	[Tooltip("This Aspect Ratio Source is applied after sprite is made pixel perfect")]
	public UIWidget.AspectRatioSource aspectRatioSource = UIWidget.AspectRatioSource.Free;
	public int desiredWidth = 0;
	public int desiredHeight = 0;
	public bool autoUpdate = false;
	public bool refresh = false;
	
	private UI2DSprite thisSprite;
	private bool initialized = false;
	
	void OnEnable()
	{
		if (autoUpdate && !refresh)
		{
			Invoke("Refresh", 0.2f);	
		}
	}
	
	private void Init()
	{
		if (initialized) return;
		
		initialized = true;		
		
		// The object is activated here if it is inactive in the hierarchy, before the sprite is
		// read.
		if (!gameObject.activeInHierarchy) gameObject.SetActive(true);
		thisSprite = GetComponent<UI2DSprite>();
		thisSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
		if (desiredWidth == 0 && desiredHeight == 0) {
			desiredHeight = thisSprite.height;
			desiredWidth = thisSprite.width;
		}
		else
		{
			thisSprite.height = desiredHeight;
			thisSprite.width = desiredWidth;
		}
	}
	
	public void RedrawWithNewDimentions(Sprite sprite)
	{
		Init();
		thisSprite.sprite2D = sprite;
		// MakePixelPerfect sets the size to the sprite's native pixels, and SetDimensions then
		// restores the target size under the chosen aspect rule.
		thisSprite.MakePixelPerfect();
		thisSprite.keepAspectRatio = aspectRatioSource;
		thisSprite.SetDimensions(desiredWidth,desiredHeight);		
		
		if (autoUpdate && !refresh)
		{
			Invoke("Refresh", 0.2f);	
		}
	}
	
	public void RedrawWithNewDimentions()
	{
		Init();
		thisSprite.MakePixelPerfect();
		thisSprite.keepAspectRatio = aspectRatioSource;
		thisSprite.SetDimensions(desiredWidth,desiredHeight);
		
		if (autoUpdate && !refresh)
		{
			Invoke("Refresh", 0.2f);	
		}
	}
	
	private void Refresh()
	{
		RedrawWithNewDimentions();
		refresh = true;
	}
}
