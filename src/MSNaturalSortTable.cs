/*
 * A UIGrid that orders its children with MSNaturalSortObject.CompareTrans in place of the grid's
 * own sort.
 */
using System.Collections.Generic;
using UnityEngine;

 [AddComponentMenu("Mod Squad/UI/Natural Sort Table")]
	public class MSNaturalSortTable : UIGrid
	{
		protected override void Sort(List<Transform> list)
		{
			list.Sort(MSNaturalSortObject.CompareTrans);
		}
	}
