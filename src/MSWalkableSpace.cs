/*
 * Holds a grid position that is always walkable; node builds a new SOUTH-facing MSGridNode at it
 * on each access.
 */
using UnityEngine;

public class MSWalkableSpace : MSITakesGridSpace
{
	public Vector2 pos;

	public MSWalkableSpace(Vector2 gridPos)
	{
		pos = gridPos;
	}

	public bool walkable {
		get {
			return true;
		}
	}

	public MSGridNode node
	{ 
		get{
			return new MSGridNode(pos, MSValues.Direction.SOUTH);
		}
	}
}
