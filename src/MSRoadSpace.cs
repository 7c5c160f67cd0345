/*
 * A grid space that is always walkable, with no position of its own.
 */
using UnityEngine;

public class MSRoadSpace : MSITakesGridSpace
{
	public bool walkable {
		get {
			return true;
		}
	}
}
