/*
 * Drives an enemy counter label and can recentre the object horizontally between two other
 * widgets. Awake caches the sibling UIWidget that OnEnable needs to reset the alpha to zero. On
 * every enable the label is fetched from the same object if it is not yet cached, and reset to
 * placeholder text.
 */
using UnityEngine;

public class PZMobsterCounter : MonoBehaviour 
{
	private UIWidget widget;
	[SerializeField] private UIWidget left;
	[SerializeField] private UIWidget right;

	private UILabel MonsterCountLabel;


	 private void Awake ()
	{
		widget = GetComponent<UIWidget>();
		
	}
	
	 void OnEnable ()
	 {
			widget.alpha = 0.0f;

			if (MonsterCountLabel == null)
			{
			 	MonsterCountLabel = GetComponent<UILabel>();
			}
			
			MonsterCountLabel.text = "ENEMY -/-";
	 }	
	
	/// <summary>
	/// ContextMenu lets this method be run from the component's menu in the Unity editor.
	/// </summary>
	[ContextMenu("center")]
	public void MoveToMidPoint()
	{
		var bottomY = this.transform.position.y;
		var bottomZ = this.transform.position.z;
		
		// Left anchor: the left widget's local x plus half its width, converted to world space
		// through its parent.
		Vector3 leftPosInCenter = left.transform.parent.TransformPoint(
			new Vector3(left.transform.localPosition.x + left.width / 2f,
				    left.transform.localPosition.y,
				    left.transform.localPosition.z));
		
		var leftWithOffset = leftPosInCenter.x;

		// Right anchor: the right widget's local x minus its full width, so a width of 100 at x
		// 500 gives 400.
		Vector3 rightPosInCenter = right.transform.parent.TransformPoint(
			new Vector3(right.transform.localPosition.x - right.width,
				    right.transform.localPosition.y,
				    right.transform.localPosition.z));
		
		var rightWithOffset = rightPosInCenter.x;
		
		// Only x changes, to the average of the two anchors: left 0 and right 400 give 200, while
		// y and z stay as saved.
		Vector3 midPoint = new Vector3((rightWithOffset + leftWithOffset) / 2f, this.transform.position.y, this.transform.position.z);
		this.transform.position = new Vector3(midPoint.x, bottomY, bottomZ);

	}
}
