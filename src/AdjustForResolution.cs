/*
 * Sets the width of one NGUI widget on gameObj to a fraction of the UI screen width. It does this
 * every frame while IsAdjusted is false, and then lets any child MSFillBar recompute its own
 * width.
 */
using UnityEngine;
using System;

public class AdjustForResolution : MonoBehaviour {

    public float WidthPercentage;
    public GameObject gameObj;
    public bool IsAdjusted;
    public ObjectType Type;

	void Update () {

        if (!IsAdjusted)
        {
            // The width comes from the screen width times WidthPercentage, and Convert.ToInt32
            // rounds to the nearest integer with ties going to even. For example, 1024 × 0.5 gives
            // 512.
            int Width = Convert.ToInt32(MSMath.uiScreenWidth * WidthPercentage);

            // Only the component that matches Type is resized, and any other widget components on
            // gameObj are left as they are.
            switch (Type)
            {
                case ObjectType.UISprite:
                    gameObj.GetComponent<UISprite>().width =  Width;
                    break;
                case ObjectType.UITexture:
                    gameObj.GetComponent<UITexture>().width =  Width;
                    break;
                case ObjectType.UIWidget:
                    gameObj.GetComponent<UIWidget>().width =  Width;
                    break;
            }

            // The search covers gameObj and its children, so a fill bar anywhere below the resized
            // widget is refreshed after the new width is applied.
            MSFillBar fillBar = gameObj.GetComponentInChildren<MSFillBar>();
            if (null != fillBar)
            {
                fillBar.AdjustWidth();
            }
        }
	}

    private void Adjusted()
    {
        IsAdjusted = true;
    }

    public enum ObjectType
    {
        UISprite,
        UITexture,
        UIWidget
    }
}
