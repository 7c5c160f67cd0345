/*
 * Each instance is one square of a board editor grid: it paints a checkerboard background, holds
 * an optional obstacle (cloud, hole or lock) with its power cost, and draws borders around the
 * region without holes using its eight neighbor links. Dragging a square that has an obstacle
 * turns the NGUI drag clone into a scaled-up copy of it. The square is then removed from the board
 * through the screen, and OnDragBoardElement is broadcast so each enabled element previews its
 * potential cost. On drop, the hovered square takes the obstacle if the screen accepts it, and
 * OnDragBoardElementEnd clears the previews. Init must run before UpdateBorder or ResetBoundry,
 * because it records the border rest positions and the inner corner sprite.
 */
using UnityEngine;

using com.lorvolin.proto;

public class MSBoardBuilderElement: UIDragDropItem {
	/// <summary>
	/// Rest length of every border sprite. ResetBoundry restores widths and heights to it after
	/// UpdateBorder has lengthened them.
	/// </summary>
	const int ORIGINAL_LENGTH = 46;
	/// <summary>
	/// Extra length added to a border so it reaches into a concave corner formed with a neighbor.
	/// </summary>
	const int ADD_OFFSET = 5;
	const int CORNER_ADJUST_OFFSET = 3;

	[SerializeField]
	private UISprite BGSprite;
	[SerializeField]
	private UISprite tileTypeSprite;
	[SerializeField]
	private TweenScale tweenTileOnDrag;
	[SerializeField]
	private UILabel powerCostLabel;
	[SerializeField]
	private UILabel powerHeaderLabel;

	/// <summary>
	/// Inner corner sprite chosen in Init. It is the opposite shade of this square's own
	/// background, so the corner contrasts with it.
	/// </summary>
	private string INNER_SPRITE;
	/// <summary>
	/// Local positions of the Left, Right, Top and Bottom borders, in that order. They are captured
	/// once so that ResetBoundry can undo pivot and length changes.
	/// </summary>
	private Vector3[] originalEdgePositions;

	[Header ("BORDERS")]
	public UISprite LeftBorder;
	public UISprite RightBorder;
	public UISprite TopBorder;
	public UISprite BottomBorder;
	
	[Header ("CORNERS")]
	public UISprite TopLeftCorner;
	public UISprite TopRightCorner;
	public UISprite BottomLeftCorner;
	public UISprite BottomRightCorner;

	[Header ("INNER CORNERS")]
	public UISprite TopLeftInnerCorner;
	public UISprite TopRightInnerCorner;
	public UISprite BottomLeftInnerCorner;
	public UISprite BottomRightInnerCorner;

	/// <summary>
	/// Obstacle on this square, or null when the square is empty. A null value stops OnDragStart
	/// and OnDragEnd, and it is required before DraggingStarted shows a cost preview.
	/// </summary>
	public PvpBoardObstacleProto tileproperty { get; set; }
	public bool isHole { get; set; }
	public bool isCloud { get; set; }
	public bool isLocked { get; set; }
	public bool isDragable { get; set; }
	public int powerCost { get; set; }
	public int boardX;
	public int boardY;

	/// <summary>
	/// Set only while a drag started from this element is active. A non-null value keeps
	/// OnDragStart from setting up a second clone until OnDragEnd clears it.
	/// </summary>
	private GameObject currentlyDraggedClone;

	private MSBoardBuilderScreen root;

	/// <summary>
	/// Links to adjacent squares, null at the board edge. The hasNeighbor helpers treat a hole
	/// neighbor like a missing one.
	/// </summary>
	public MSBoardBuilderElement NeighborN { get; set; }
	public MSBoardBuilderElement NeighborW { get; set; }
	public MSBoardBuilderElement NeighborS { get; set; }
	public MSBoardBuilderElement NeighborE { get; set; }
	public MSBoardBuilderElement NeighborNW { get; set; }
	public MSBoardBuilderElement NeighborSW { get; set; }
	public MSBoardBuilderElement NeighborNE { get; set; }
	public MSBoardBuilderElement NeighborSE { get; set; }

	public bool isSpecial {
		get {
			return isHole || isLocked || isCloud;
		}
	}

	/// <summary>
	/// Handlers are subscribed only while the element is enabled, so disabled elements get no
	/// preview or clear calls. OnDisable removes the same handlers.
	/// </summary>
	void OnEnable() {
		MSActionManager.BoardBuilder.OnDragBoardElement += DraggingStarted;
		MSActionManager.BoardBuilder.OnDragBoardElementEnd += DraggingEnd;
	}

	void OnDisable() {
		MSActionManager.BoardBuilder.OnDragBoardElement -= (DraggingStarted);
		MSActionManager.BoardBuilder.OnDragBoardElementEnd -= (DraggingEnd);
	}

	/// <summary>
	/// The parity of x and y picks the checker shade. When both are even or both are odd the square
	/// is light, so (2,4) and (1,3) are light while (1,2) is dark.
	/// </summary>
	public void Init(int x, int y) {
		boardX = x;
		boardY = y;
		BGSprite.enabled = true;
		tileTypeSprite.enabled = false;
		if (x % 2 == 0) {
			if (y % 2 == 0) {
				BGSprite.spriteName = "lightboardsquare";
				INNER_SPRITE = "boardeditorcornerdark";
			} else {
				BGSprite.spriteName = "darkboardsquare";
				INNER_SPRITE = "boardeditorcornerlight";
			}
		} else {
			if (y % 2 == 0) {
				BGSprite.spriteName = "darkboardsquare";
				INNER_SPRITE = "boardeditorcornerlight";
			} else {
				BGSprite.spriteName = "lightboardsquare";
				INNER_SPRITE = "boardeditorcornerdark";
			}
		}
		// The screen is looked up by type, so one active MSBoardBuilderScreen is expected in the
		// scene.
		root = GameObject.FindObjectOfType<MSBoardBuilderScreen>();
		powerCostLabel.enabled = false;
		powerHeaderLabel.enabled = false;
		LeftBorder.enabled = false;
		RightBorder.enabled = false;
		BottomBorder.enabled = false;
		TopBorder.enabled = false;
		TopLeftCorner.enabled = false;
		TopRightCorner.enabled = false;
		BottomLeftCorner.enabled = false;
		BottomRightCorner.enabled = false;
		TopRightInnerCorner.enabled = false;
		TopLeftInnerCorner.enabled = false;
		BottomRightInnerCorner.enabled = false;
		BottomLeftInnerCorner.enabled = false;
		// This call is made last so the positions come from the prefab layout. Positions are
		// captured only on the first Init, so later Init calls keep those first values.
		SetOriginalEdgePositions();
	}

	private void SetOriginalEdgePositions() {
		if (originalEdgePositions == null) {
			originalEdgePositions = new Vector3[4];
			originalEdgePositions[0] = LeftBorder.transform.localPosition;
			originalEdgePositions[1] = RightBorder.transform.localPosition;
			originalEdgePositions[2] = TopBorder.transform.localPosition;
			originalEdgePositions[3] = BottomBorder.transform.localPosition;
		}
	}

	/// <summary>
	/// Clears the obstacle flags and visuals. It does not touch powerCost, the borders or the board
	/// coordinates. OnDragEnd uses it to undo a rejected placement.
	/// </summary>
	public void Reset() {
		isHole = false;
		isCloud = false;
		isLocked = false;
		isDragable = false;
		BGSprite.enabled = true;
		BGSprite.color = new Color(1,1,1,1);
		tileTypeSprite.enabled = false;
		tileproperty = null;
		powerCostLabel.enabled = false;
		powerHeaderLabel.enabled = false;
	}

	/// <summary>
	/// Undoes UpdateBorder: each edge gets back the center pivot, its rest length and its captured
	/// position, and all corner sprites are hidden.
	/// </summary>
	public void ResetBoundry() {
		LeftBorder.pivot = UIWidget.Pivot.Center;
		LeftBorder.height = ORIGINAL_LENGTH;
		LeftBorder.transform.localPosition = originalEdgePositions[0];
		LeftBorder.enabled = false;
		RightBorder.pivot = UIWidget.Pivot.Center;
		RightBorder.height = ORIGINAL_LENGTH;
		RightBorder.transform.localPosition = originalEdgePositions[1];
		RightBorder.enabled = false;
		BottomBorder.pivot = UIWidget.Pivot.Center;
		BottomBorder.width = ORIGINAL_LENGTH;
		BottomBorder.transform.localPosition = originalEdgePositions[3];
		BottomBorder.enabled = false;
		TopBorder.pivot = UIWidget.Pivot.Center;
		TopBorder.width = ORIGINAL_LENGTH;
		TopBorder.transform.localPosition = originalEdgePositions[2];
		TopBorder.enabled = false;
		TopLeftCorner.enabled = false;
		TopRightCorner.enabled = false;
		BottomLeftCorner.enabled = false;
		BottomRightCorner.enabled = false;
		TopRightInnerCorner.enabled = false;
		TopLeftInnerCorner.enabled = false;
		BottomRightInnerCorner.enabled = false;
		BottomLeftInnerCorner.enabled = false;
	}

	/// <summary>
	/// Null data leaves the element untouched. A hole hides the icon and fades the background to
	/// 0.1 alpha, while cloud and lock show their own icon. Flags are only ever set, so a square
	/// that already held another type keeps the old flag unless Reset ran first. Any data makes the
	/// square draggable and takes its cost from PowerAmt.
	/// </summary>
	public void AssignProperty(PvpBoardObstacleProto data) {
		if (data == null) return;
		tileTypeSprite.enabled = true;
		this.tileproperty = data;
		if (data.ObstacleType == BoardObstacleType.CLOUD) {
			tileTypeSprite.spriteName = "cloudobstacle";
			isCloud = true;
		} else if (data.ObstacleType == BoardObstacleType.HOLE) {
			isHole = true;
			tileTypeSprite.enabled = false;
			BGSprite.color = new Color(1, 1, 1, 0.1f);
		} else if (data.ObstacleType == BoardObstacleType.LOCK) {
			isLocked = true;
			tileTypeSprite.spriteName = "lockobstacle";
		}
		powerCost = data.PowerAmt;
		isDragable = true;
	}

	/// <summary>
	/// The id is resolved through the manager's catalog. An unknown id yields null, which makes the
	/// call a no-op.
	/// </summary>
	public void AssignProperty(int id) {
		PvpBoardObstacleProto data = MSBoardBuilderManager.Instance.GetObstacleDataById(id);
		AssignProperty(data);
	}

	/// <summary>
	/// Empty squares do not drag. The NGUI drag clone is moved under the screen and rebuilt as a
	/// copy of this square without a background, with the same cost and with the grow tween
	/// playing. A hole gets a visible icon, because AssignProperty hides a hole's sprite.
	/// </summary>
	public virtual void OnDragStart() {
		if (tileproperty == null) return;
		base.OnDragStart();
		if (currentlyDraggedClone == null) {
			currentlyDraggedClone = UICamera.currentTouch.current;
			currentlyDraggedClone.transform.parent = root.transform;
			// Kept in a local variable so that the broadcast below passes the obstacle taken at
			// drag start, whatever RemoveFromBoard does to this element.
			PvpBoardObstacleProto powerCostCarrier = tileproperty;
			MSBoardBuilderElement cloneTile = currentlyDraggedClone.GetComponent<MSBoardBuilderElement>();
			cloneTile.Init(boardX, boardY);
			cloneTile.AssignProperty(tileproperty);
			cloneTile.DisableBG();
			cloneTile.powerCost = powerCost;
			cloneTile.ScaleShitUp();
			if (tileproperty.ObstacleType == BoardObstacleType.HOLE){
				cloneTile.DraggingHole();
			}

			// The square and its cost leave the board before the listeners compute their previews.
			root.RemoveFromBoard(this, powerCost);
			if (MSActionManager.BoardBuilder.OnDragBoardElement != null) {
				MSActionManager.BoardBuilder.OnDragBoardElement(powerCostCarrier);
			}
		}
	}

	/// <summary>
	/// The drop target is looked up in root.boardElements by the hovered element's coordinates. A
	/// hover over the floating clone therefore maps to the source square, whose coordinates the
	/// clone received in Init.
	/// </summary>
	public virtual void OnDragEnd() {
		if (tileproperty == null) return;
		base.OnDragEnd();
		GameObject hoverObj = UICamera.hoveredObject;
		MSBoardBuilderElement boardElement = hoverObj != null ? hoverObj.GetComponent<MSBoardBuilderElement>() : null;
		if (boardElement == null) {
		} else {
			MSBoardBuilderElement boardElementInHand = root.boardElements[boardElement.boardX, boardElement.boardY];
			// Only a square with no obstacle accepts a drop. The obstacle is assigned first so
			// that isValidPlacement sees it, and Reset undoes it when the placement is rejected.
			if (!boardElementInHand.isHole && !boardElementInHand.isLocked && !boardElementInHand.isCloud) {
				int powerCost = tileproperty.PowerAmt;
				boardElementInHand.AssignProperty(tileproperty);	
				if (root.isValidPlacement(boardElementInHand, powerCost)) {
					this.powerCost = powerCost;
					boardElementInHand.powerCost = this.powerCost;
					root.AddToLocalObstaclesList(boardElementInHand);
					boardElement.ReturnSpriteBackToNormal();
				} else {
					boardElementInHand.Reset();
				}
			}
		}
		// Raised whether or not the drop landed, so every element clears its preview.
		if (MSActionManager.BoardBuilder.OnDragBoardElementEnd != null) {
			MSActionManager.BoardBuilder.OnDragBoardElementEnd();
		}
		currentlyDraggedClone = null;
	}

	public void DisableBG() {
		BGSprite.enabled = false;
	}

	public void DraggingHole() {
		tileTypeSprite.enabled = true;
		BGSprite.color = Color.white;
		BGSprite.spriteName = "nothing";
		tileTypeSprite.spriteName = "holeobstacle";
	}
	
	/// <summary>
	/// Restarts the grow tween from its first frame, so each drag scales up from rest.
	/// </summary>
	public void ScaleShitUp() {
		tweenTileOnDrag.ResetToBeginning();
		tweenTileOnDrag.PlayForward();
	}

	public void ReturnSpriteBackToNormal() {
		tweenTileOnDrag.PlayReverse();
	}

	/// <summary>
	/// Runs on every enabled element when any drag starts. Only an empty square whose potential
	/// cost exceeds the obstacle's PowerAmt shows a label. For example, PowerAmt 2 and a potential
	/// cost of 5 shows 5; with CURRENT_POWER 8 and MAX_POWER 10, 8+5 exceeds 10 and the square
	/// turns red.
	/// </summary>
	private void DraggingStarted(PvpBoardObstacleProto obstacleProto) {
		bool invalid = false;
		int value = 0;
		if (root != null) {
			value = root.CalculatePotentialCost(boardX, boardY, obstacleProto, ref invalid);
		}
		if (value > obstacleProto.PowerAmt && this.tileproperty == null) {
			powerHeaderLabel.enabled = true;
			powerCostLabel.enabled = true;
			powerCostLabel.text = value.ToString();
			if (root.CURRENT_POWER + value > root.MAX_POWER) {
				BGSprite.color = Color.red;
			}
		}
	}

	/// <summary>
	/// Only the red tint is reset to white; any other background tint is left as it is.
	/// </summary>
	private void DraggingEnd() {
		if (BGSprite.color == Color.red) {
			BGSprite.color = Color.white;
		}
		powerHeaderLabel.enabled = false;
		powerCostLabel.enabled = false;
	}

	public void SetDebug(int x, int y) {
		powerCostLabel.enabled = true;
		powerCostLabel.text = x +"," +y;
	}

	/// <summary>
	/// A hole draws inner corners where two adjacent neighbors without holes meet. A filled square
	/// draws outer edges where a side faces a hole or the board edge. Both only enable and lengthen
	/// sprites, so ResetBoundry must run before a redraw or the old edges stay.
	/// </summary>
	public void UpdateBorder() {
		if (isHole) {
			UpdateInnerBorders();
		} else {
			UpdateOuterBorders();
		}
	}

	/// <summary>
	/// Each inner corner needs both side neighbors on that corner present and not holes, for
	/// example N and W for the top-left corner. Diagonal neighbors are not checked.
	/// </summary>
	private void UpdateInnerBorders() {
		if (hasNeighborN() && hasNeighborW()) {
			TopLeftInnerCorner.enabled = true;
			TopLeftInnerCorner.spriteName = INNER_SPRITE;
		}

		if (hasNeighborE() && hasNeighborN()) {
			TopRightInnerCorner.enabled = true;
			TopRightInnerCorner.spriteName = INNER_SPRITE;
		}

		if (hasNeighborS() && hasNeighborE()) {
			BottomRightInnerCorner.enabled = true;
			BottomRightInnerCorner.spriteName = INNER_SPRITE;
		}

		if (hasNeighborW() && hasNeighborS()) {
			BottomLeftInnerCorner.enabled = true;
			BottomLeftInnerCorner.spriteName = INNER_SPRITE;
		}
	}

	private void UpdateOuterBorders() {
		if (!hasNeighborN()) {
			UpdateTopOuterBorder();
		}
		if (!hasNeighborE()) {
			UpdateRightOuterBorder();
		}
		if (!hasNeighborS()) {
			UpdateBottomOuterBorder();
		}
		if (!hasNeighborW()) {
			UpdateLeftOuterBorder();
		}
	}

	/// <summary>
	/// With no NW neighbor, a missing W gets a corner sprite. A present W means the edge meets a
	/// concave corner, so the border pivots right and grows ADD_OFFSET to the left. Having E but
	/// not NE grows it to the right in the same way. If both apply, the last pivot wins and the
	/// width becomes 46+5+5=56.
	/// </summary>
	private void UpdateTopOuterBorder() {
		TopBorder.enabled = true;
		if (!hasNeighborNW()) {
			if (!hasNeighborW()) {
				TopLeftCorner.enabled = true;
			} else {
				TopBorder.pivot = UIWidget.Pivot.Right;
				TopBorder.width += ADD_OFFSET;
			}	
		}
		if (hasNeighborE() && !hasNeighborNE()) {
			TopBorder.pivot = UIWidget.Pivot.Left;
			TopBorder.width += ADD_OFFSET;
		}
	}

	/// <summary>
	/// Same pattern as the top edge turned clockwise: N and NE decide the top end, and S and SE
	/// decide the bottom end.
	/// </summary>
	private void UpdateRightOuterBorder() {
		RightBorder.enabled = true;
		if (!hasNeighborNE()) {
			if (!hasNeighborN()) {
				TopRightCorner.enabled = true;
			} else {
				RightBorder.pivot = UIWidget.Pivot.Bottom;
				RightBorder.height += ADD_OFFSET;
			}	
		}
		if (hasNeighborS() && !hasNeighborSE()) {
			RightBorder.pivot = UIWidget.Pivot.Top;
			RightBorder.height += ADD_OFFSET;
		}
	}

	private void UpdateBottomOuterBorder() {
		BottomBorder.enabled = true;
		if (!hasNeighborSE()) {
			if (!hasNeighborE()) {
				BottomRightCorner.enabled = true;
			} else {
				BottomBorder.pivot = UIWidget.Pivot.Left;
				BottomBorder.width += ADD_OFFSET;
			}	
		}
		if (hasNeighborW() && !hasNeighborSW()) {
			BottomBorder.pivot = UIWidget.Pivot.Right;
			BottomBorder.width += ADD_OFFSET;
		}
	}

	private void UpdateLeftOuterBorder() {
		LeftBorder.enabled = true;
		if (!hasNeighborSW()) {
			if (!hasNeighborS()) {
				BottomLeftCorner.enabled = true;
			} else {
				LeftBorder.pivot = UIWidget.Pivot.Top;
				LeftBorder.height += ADD_OFFSET;
			}	
		}
		if (hasNeighborN() && !hasNeighborNW()) {
			LeftBorder.pivot = UIWidget.Pivot.Bottom;
			LeftBorder.height += ADD_OFFSET;
		}
	}

	/// <summary>
	/// A neighbor counts only when it exists and is not a hole, so holes border a square just as
	/// the board edge does.
	/// </summary>
	private bool hasNeighborN() {
		if (NeighborN != null && !NeighborN.isHole) {
			return true;
		}
		return false;
	}

	private bool hasNeighborS() {
		if (NeighborS != null && !NeighborS.isHole) {
			return true;
		}
		return false;
	}

	private bool hasNeighborW() {
		if (NeighborW != null && !NeighborW.isHole) {
			return true;
		}
		return false;
	}

	private bool hasNeighborE() {
		if (NeighborE != null && !NeighborE.isHole) {
			return true;
		}
		return false;
	}

	private bool hasNeighborNW() {
		if (NeighborNW != null && !NeighborNW.isHole) {
			return true;
		}
		return false;
	}

	private bool hasNeighborSW() {
		if (NeighborSW != null && !NeighborSW.isHole) {
			return true;
		}
		return false;
	}

	private bool hasNeighborNE() {
		if (NeighborNE != null && !NeighborNE.isHole) {
			return true;
		}
		return false;
	}

	private bool hasNeighborSE() {
		if (NeighborSE != null && !NeighborSE.isHole) {
			return true;
		}
		return false;
	}
}
