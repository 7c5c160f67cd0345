using UnityEngine;

public class PZScalePuzzleBoard : MonoBehaviour
{
	[SerializeField]
	private TweenPosition positionTween;
	private bool b_isSet = false;
	private int MAX_WIDTH = 9;
	
	private void OnEnable()
	{
		//check if it is the right size before scaling the board keep it between the lines
		if(!b_isSet)
		{
			float screenWidth = MSMath.uiScreenWidth;
			// The board is treated as MAX_WIDTH cells of 65 units each, so 9 * 65 = 585 units
			// wide.
			float boardWidth = 65* MAX_WIDTH;
			// Only shrink when the board would take more than half the screen, i.e. when the UI
			// width is under 1170.
			if(boardWidth > screenWidth/2)
			{
				// Target board width is 45% of the UI width. For a width of 1000 the factor is 450
				// / 585, about 0.77.
				float scale = MSMath.uiScreenWidth* 45/100;
				// Keep the old x scale so the tween target below can be moved by the same ratio.
				float prevScaleVal = transform.localScale.x;
				transform.localScale = transform.localScale * scale / boardWidth; 
				
				//scale the tween posiiton as well
				float tweenX = positionTween.to.x* transform.localScale.x/prevScaleVal;
				// Without this the tween would still slide the board to the old, unscaled x
				// position.
				positionTween.to = new Vector3(tweenX, positionTween.to.y, positionTween.to.z);
			}
			// Runs once per instance. Scaling again on each re-enable would shrink the board
			// further every time.
			b_isSet = true;
		}
	}
}
