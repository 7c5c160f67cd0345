using UnityEngine;

/// <summary>A cell of the city grid and the way a unit faces on it.</summary>
public class MSGridNode {

	public Vector2 pos;
	public MSValues.Direction direction;

	public MSGridNode(Vector2 pos, MSValues.Direction direction) {
		this.pos = pos;
		this.direction = direction;
	}
}
