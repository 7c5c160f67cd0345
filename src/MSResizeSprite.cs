/*
 * Sizes a sprite to fixed dimensions after making it pixel perfect, and can redraw again after a
 * short delay.
 */
using UnityEngine;

public class MSResizeSprite : MonoBehaviour {
  [Tooltip("This Aspect Ratio Source is applied after sprite is made pixel perfect")]
  public UIWidget.AspectRatioSource aspectRatioSource;
  public int desiredWidth;
  public int desiredHeight;
  public bool autoUpdate;
  /// <summary>
  /// Once true, no further delayed redraws are scheduled.
  /// </summary>
  public bool refresh;
  
  private UISprite thisSprite;
  private bool initialized;
  
  void OnEnable() {
    if (autoUpdate && !refresh){
      Invoke("Refresh",0.2f);
    }
  }

  private void Init() {
    if (initialized) {return;}
    initialized = true;
    if (!gameObject.activeInHierarchy) {
      gameObject.SetActive(true);
    }
    thisSprite = GetComponent<UISprite>();
    // Free aspect lets width and height be set independently here.
    thisSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
    // With both sizes zero, the sprite's current size becomes the target, e.g. a 64x32 sprite
    // keeps 64x32.
    if (desiredWidth == 0 && desiredHeight == 0) {
      desiredHeight = thisSprite.height;
      desiredWidth = thisSprite.width;
    } else {
      thisSprite.height = desiredHeight;
      thisSprite.width = desiredWidth;
    }    
  }

  public void RedrawWithNewDimentions() {
    Init();
    thisSprite.MakePixelPerfect();
    // The serialized aspect source is applied only after pixel-perfect sizing, before the final
    // dimensions.
    thisSprite.keepAspectRatio = aspectRatioSource;
    thisSprite.SetDimensions(desiredWidth, desiredHeight);
    if (autoUpdate && !refresh){
      Invoke("Refresh",0.2f);
    }
  }
  
  /// <summary>
  /// Redraws before setting the flag, so this first delayed redraw schedules one more.
  /// </summary>
  private void Refresh(){
    RedrawWithNewDimentions ();
    refresh = true;
  }
}
