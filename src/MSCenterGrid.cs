/*
 * Grid layout that centres its children around the grid's origin instead of laying them out from
 * one corner. Reposition places each child, optionally sorted and skipping inactive ones, then
 * springs or snaps it into place, optionally keeps the grid inside its panel and calls
 * onReposition. While playing and before initialisation it only sets mReposition and returns, so
 * the layout runs later.
 */
using UnityEngine;
using System.Collections.Generic;

public class MSCenterGrid : UIGrid {

	[ContextMenu("Execute")]
	public override void Reposition ()
	{	
		if (Application.isPlaying && !mInitDone && NGUITools.GetActive(this))
		{
			mReposition = true;
			return;
		}
		if (!mInitDone) Init();

		mReposition = false;
		Transform myTrans = transform;
		int x = 0;
		int y = 0;
		
		
		if (sorted)
		{
			List<Transform> list = new List<Transform>();
			
			for (int i = 0; i < myTrans.childCount; ++i)
			{
				Transform t = myTrans.GetChild(i);
				
				if (t)
				{
					if (!hideInactive || NGUITools.GetActive(t.gameObject))
						list.Add(t);
				}
			}
			
			Sort(list);
			
			for (int i = 0, imax = list.Count; i < imax; ++i)
			{
				Transform t = list[i];
				if (!NGUITools.GetActive(t.gameObject) && hideInactive) continue;
				float depth = t.localPosition.z;
				
				// Subtracting half the span centres the row: with 3 children and cellWidth 100, x
				// = 0, 1, 2 gives -100, 0 and 100. The vertical arrangement is not centred in this
				// branch.
				Vector3 pos = (arrangement == Arrangement.Horizontal) ?
					new Vector3(cellWidth * x  - ( (list.Count-1) * cellWidth/2), -cellHeight * y, depth) :
						new Vector3(cellWidth * y, -cellHeight * x, depth);
				if(animateSmoothly && Application.isPlaying)
				{
					SpringPosition.Begin(t.gameObject, pos, 15f);
				}
				else
				{
					t.localPosition = pos;
				}
				
				// A maxPerLine of 0 never wraps, so every child stays on one line.
				if (++x >= maxPerLine && maxPerLine > 0)
				{
					x = 0;
					++y;
				}
			}
		}
		else
		{
			for (int i = 0, imax = myTrans.childCount; i < imax; ++i)
			{
				Transform t = myTrans.GetChild(i);
				if (!NGUITools.GetActive(t.gameObject) && hideInactive) continue;
				float depth = t.localPosition.z;
				
				// Here the centring counts every child of the parent, inactive ones included, and
				// the vertical arrangement is also centred, shifted up by half the column height.
				Vector3 pos = (arrangement == Arrangement.Horizontal) ?
					new Vector3(cellWidth * x  - ( (t.parent.childCount-1) * cellWidth/2), -cellHeight * y, depth) :
						new Vector3(cellWidth * y, -cellHeight * x + ( (t.parent.childCount-1) * cellHeight/2), depth);
				
				
				
				if(animateSmoothly && Application.isPlaying)
				{
					SpringPosition.Begin(t.gameObject, pos, 15f);
				}
				else
				{
					t.localPosition = pos;
				}
				
				if (++x >= maxPerLine && maxPerLine > 0)
				{
					x = 0;
					++y;
				}
			}
		}
		
		if (keepWithinPanel && mPanel != null)
		{
			mPanel.ConstrainTargetToBounds(myTrans, true);
		}
		
		if (onReposition != null)
		{
			onReposition();
		}
	}
}
