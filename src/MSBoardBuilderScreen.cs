/*
 * Runs the screen where the player lays obstacles on a 9 by 9 PvP board and keeps a power total
 * within the limit of their PVP_BOARD building. Init builds the tile grid once, refills the
 * obstacle cards from game data, copies the player's saved obstacles into localObstacles and loads
 * them onto the tiles, then sets the power limit and draws tile borders. Power is the sum of each
 * special tile's PowerAmt plus a bonus for every horizontal run of three or more special tiles,
 * found by getAllChains and priced by ExtraPowerCost. isValidPlacement and RemoveFromBoard
 * recompute CURRENT_POWER from the tiles, while AddToLocalObstaclesList and RemoveFromBoard keep
 * localObstacles matching them. The list is saved through MSBoardBuilderManager when the screen
 * closes or is disabled.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;
using mytools;

public class MSBoardBuilderScreen : MSFunctionalScreen {
	/// <summary>
	/// Board size in tiles; the array is sized from these once in Init, and every loop over
	/// boardElements and IsValidIndex reads them.
	/// </summary>
	int BOARD_WIDTH = 9;
	int BOARD_HEIGHT = 9;

	[SerializeField] UIGrid boardGridParent;
	[SerializeField] MSSimplePoolable boardElementPrefab;
	[SerializeField] UIGrid boardObstaclesItemGrid;
	[SerializeField] MSSimplePoolable boardObstaclePrefab;
	[SerializeField] UILabel PowerLabel;
	[SerializeField] MSFillBar powerFillBar;
	[SerializeField] UISprite backgroundSprite;

	/// <summary>
	/// Indexed [column, row]; AssignTileNeighbors treats row + 1 as north and column + 1 as east.
	/// </summary>
	public MSBoardBuilderElement[,] boardElements;
	/// <summary>
	/// Obstacle cards taken from the pool; Init and OnDisable return each of them to it.
	/// </summary>
	List<MSPvPObstacleItem> obstaclesAvailable;
	/// <summary>
	/// Working copy of the player's saved obstacles, edited as tiles change and handed to
	/// SavePvPBoard.
	/// </summary>
	List<UserPvpBoardObstacleProto> localObstacles;

	private int _MAX_POWER;

	public int MAX_POWER {
		get {
			return _MAX_POWER;
		}
		private set {
			// The label and fill are refreshed from both backing fields, and the obstacle cards
			// from both. If MAX_POWER is 0, the float division gives a non-finite fill rather than
			// throwing.
			_MAX_POWER = value;
			string controlText = "power: " + CURRENT_POWER + "/" + MAX_POWER;
			PowerLabel.text = controlText;
			powerFillBar.fill = (float) CURRENT_POWER/ (float) MAX_POWER;
			if(MSActionManager.BoardBuilder.OnCurrentPowerChanged != null){
				MSActionManager.BoardBuilder.OnCurrentPowerChanged.Invoke(CURRENT_POWER);
			}
		}
	}
	private int _CURRENT_POWER;
	public int CURRENT_POWER {
		get {
			return _CURRENT_POWER;
		}
		private set {
			// Same refresh as MAX_POWER; the event receives the new current power.
			_CURRENT_POWER = value;
			string controlText = "power: " + CURRENT_POWER + "/" + MAX_POWER;
			PowerLabel.text = controlText;
			powerFillBar.fill = (float) CURRENT_POWER/ (float) MAX_POWER;
			if(MSActionManager.BoardBuilder.OnCurrentPowerChanged != null){
				MSActionManager.BoardBuilder.OnCurrentPowerChanged.Invoke(value);
			}
		}
	}

	public override bool IsAvailable ()
	{
		return false;
	}

	void OnEnable() {
		MSActionManager.Controls.OnBackButton += OnBackButton;
	}

	/// <summary>
	/// Saves localObstacles and pools the cards on every disable; obstaclesAvailable is only
	/// created in Init, so this expects Init to have run.
	/// </summary>
	void OnDisable() {
		MSActionManager.Controls.OnBackButton -= OnBackButton;
		SaveBoard();
		for(int i = 0; i < obstaclesAvailable.Count; i++){
			obstaclesAvailable[i].GetComponent<MSSimplePoolable>().Pool();
		}
	}

	public override void Init(){
		StartCoroutine(EnableDisableBackgroundSprite());
		// Tiles are built only on the first Init; later calls reuse them, and
		// LoadPlayerObstacleBoard only assigns to cells that have a saved obstacle.
		if(boardElements == null){
			boardElements = new MSBoardBuilderElement[BOARD_WIDTH,BOARD_HEIGHT];
			// Created top row first, left to right, so the grid's children are added in that
			// order.
			for(int row = BOARD_HEIGHT - 1; row >= 0; row-- ){
				for(int col = 0; col < BOARD_WIDTH; col++){
					MSBoardBuilderElement element = boardElementPrefab.Make(boardGridParent.transform.position).gObj.GetComponent<MSBoardBuilderElement>();
					boardElements[col, row] = element;
					element.Init(col, row);
					element.transform.parent = boardGridParent.transform;
					element.transform.localScale = Vector3.one;
				}
			}
		}
		
		var boardObstacleItemData = MSDataManager.instance.GetAll<PvpBoardObstacleProto>().Values;

		// Cards are pooled and rebuilt on every Init, one per obstacle proto in the game data.
		if(obstaclesAvailable == null){
			obstaclesAvailable = new List<MSPvPObstacleItem>();
		}else{
			for(int i = 0; i < obstaclesAvailable.Count; i++){
				obstaclesAvailable[i].GetComponent<MSSimplePoolable>().Pool();
			}
			obstaclesAvailable.Clear();
		}

		foreach(PvpBoardObstacleProto proto in boardObstacleItemData){
			MSPvPObstacleItem element = boardObstaclePrefab.Make(boardObstaclesItemGrid.transform.position).gObj.GetComponent<MSPvPObstacleItem>();
			element.Init(proto);
			obstaclesAvailable.Add(element);
			element.transform.parent = boardObstaclesItemGrid.transform;
			element.transform.localScale = Vector3.one;
		}

		// Zeroed first because LoadPlayerObstacleBoard adds to it with +=.
		CURRENT_POWER = 0;

		// A copy, so edits here don't change the list GetUserObstaclesList returned until
		// SavePvPBoard is called.
		localObstacles = new List<UserPvpBoardObstacleProto>(MSBoardBuilderManager.Instance.GetUserObstaclesList());
		LoadPlayerObstacleBoard();

		boardGridParent.Reposition();
		boardObstaclesItemGrid.Reposition();
		var buildings = MSBuildingManager.instance.buildings.Values.ToList();
		// The first building whose type is PVP_BOARD supplies the limit; with none, Find returns
		// null and the next line throws.
		MSBuilding pvpBoard = buildings.Find(x => x.combinedProto.structInfo.StructType == StructureInfoProto.Types.StructType.PVP_BOARD);
		MAX_POWER = pvpBoard.combinedProto.pvpBoardBuilder.PvpBoardPowerLimit;
		// Borders are drawn only after the loaded obstacles are on their tiles.
		RedrawBoardBoundries();
	}

	/// <summary>
	/// Shows the background sprite for a quarter second of scaled game time, then hides it.
	/// </summary>
	IEnumerator EnableDisableBackgroundSprite(){
		backgroundSprite.enabled = true;
		yield return new WaitForSeconds(0.25f);
		backgroundSprite.enabled = false;
	}

	void LoadPlayerObstacleBoard(){
		for(int i = 0; i < BOARD_WIDTH; i++){
			for(int j = 0; j < BOARD_HEIGHT; j++){
				// Only the first saved entry at a cell is used; further entries with the same
				// position are ignored here.
				UserPvpBoardObstacleProto userObstacle = localObstacles.Find(x => x.PosX == i && x.PosY == j);
				if(userObstacle != null){
					PvpBoardObstacleProto proto = MSBoardBuilderManager.Instance.GetObstacleDataById(userObstacle.ObstacleId);
					boardElements[userObstacle.PosX, userObstacle.PosY].AssignProperty(proto);
					CURRENT_POWER += proto.PowerAmt;
				}
			}
		}

		//calculate any chains of 3+ to calculate extra power amt
		List<int> chains = getAllChains();
		// Example: special tiles in columns 0 to 3 of one row give a chain entry of 5, so
		// ExtraPowerCost(4) = 3 is added.
		int count = 0;

		for(int i = 0; i < chains.Count; i++){
			int powerAmt = ExtraPowerCost(chains[i]-1);
			count += powerAmt;
		}
		CURRENT_POWER += count; //this can happen once all the obstacles for this board are loaded in
	}

	/// <summary>
	/// The result depends only on the tiles' current state, so the new obstacle must already be on
	/// its tile; over the limit it returns false and leaves CURRENT_POWER unchanged.
	/// </summary>
	public bool isValidPlacement(MSBoardBuilderElement userObstacleElement, int cost){
		int BoardCost = calculateTotalBoardCost();
		int count = 0;
		//calculate any chains of 3+ to calculate extra power amt
		List<int> chains = getAllChains();


		for(int i = 0; i < chains.Count; i++){
			int powerAmt = ExtraPowerCost(chains[i]-1);
			count += powerAmt;
		}

		if(BoardCost + count <= MAX_POWER){
			CURRENT_POWER = BoardCost + count;
			return true;
		}
		return false;
	}

	/// <summary>
	/// The obstacle id comes from the tile's tileproperty, so the tile must be assigned first; no
	/// check is made for an entry already at the same cell.
	/// </summary>
	public void AddToLocalObstaclesList(MSBoardBuilderElement userObstacleElement){
		UserPvpBoardObstacleProto.Builder proto = UserPvpBoardObstacleProto.CreateBuilder();
		proto.PosX = userObstacleElement.boardX;
		proto.PosY = userObstacleElement.boardY;
		proto.ObstacleId = userObstacleElement.tileproperty.PvpBoardId;
		proto.UserUuid = MSWhiteboard.localMup.UserUuid;
		UserPvpBoardObstacleProto builtProto = proto.Build ();
		localObstacles.Add(builtProto);
		RedrawBoardBoundries();
	}

	public void RemoveFromBoard(MSBoardBuilderElement element, int cost){
		// The tile is reset before the recount, so its power and any chain it was part of drop out
		// of the new total.
		MSBoardBuilderElement tile = boardElements[element.boardX, element.boardY];
		tile.Reset();

		int BoardCost = calculateTotalBoardCost();
		//calculate any chains of 3+ to calculate extra power amt
		List<int> chains = getAllChains();
		for(int i = 0; i < chains.Count; i++){
			BoardCost += ExtraPowerCost(chains[i]-1);
		}
		CURRENT_POWER = BoardCost;

		localObstacles.RemoveAll(x => x.PosX == element.boardX && x.PosY == element.boardY); //remove from local list
		RedrawBoardBoundries(); //reset Tile properties
	}

	public bool IsValidIndex(int x, int y){
		if(x < 0 || x >= BOARD_WIDTH){
			return false;
		}
		if(y < 0 || y >= BOARD_HEIGHT){
			return false;
		}
		return true;
	}

	/// <summary>
	/// Saves the same list that OnDisable saves, then closes all popups.
	/// </summary>
	public void OnCloseBuilderScreen(){
		MSBoardBuilderManager.Instance.SavePvPBoard(localObstacles);
		MSActionManager.Popup.CloseAllPopups.Invoke();
	}

	/// <summary>
	/// Returns how much total power would change if obstacleProto went at (boardX, boardY);
	/// moreThanNormal is only ever set to false.
	/// </summary>
	public int CalculatePotentialCost(int boardX, int boardY, PvpBoardObstacleProto obstacleProto, ref bool moreThanNormal){
		int count = 0;
		if(obstacleProto != null){
			count = obstacleProto.PowerAmt;
		}
		moreThanNormal = false;


		int BoardCost = calculateTotalBoardCost();
		//calculate any chains of 3+ to calculate extra power amt
		List<int> chains = getAllChains(boardX, boardY);

		int secondBoardCost = 0;
		for(int i = 0; i < chains.Count; i++){
			int powerAmt = ExtraPowerCost(chains[i]-1);
			secondBoardCost += powerAmt;
		}

		// Example: tiles at columns 1 and 2 of row 0 with power 1 each give CURRENT_POWER 2;
		// pricing a power-1 obstacle at column 3 gives a chain entry of 4, bonus ExtraPowerCost(3)
		// = 1, so 2 + 1 + 1 - 2 = 2.
		return BoardCost + secondBoardCost + count - CURRENT_POWER;
	}

	void SaveBoard(){
		MSBoardBuilderManager.Instance.SavePvPBoard(localObstacles);
	}

	/// <summary>
	/// Boundaries are cleared on every tile before neighbors are set and any tile updates its
	/// border.
	/// </summary>
	void RedrawBoardBoundries(){
		ResetBoundryOnAll();
		AssignTileNeighbors();
        CallUpdateTilesOnAll();
	}

	/// <summary>
	/// Tiles on an edge get no assignment for directions that leave the board; positions are fixed,
	/// so each pass assigns the same neighbors.
	/// </summary>
	void AssignTileNeighbors(){
		for(int row = BOARD_HEIGHT - 1; row >= 0; row-- ){
			for(int col = 0; col < BOARD_WIDTH; col++){
				MSBoardBuilderElement tile = boardElements[col, row];
				if( row < BOARD_HEIGHT - 1){
					tile.NeighborN = boardElements[col, row + 1];
				}
				if( row > 0){
					tile.NeighborS = boardElements[col, row - 1];
				}
				if( col > 0){
					tile.NeighborW = boardElements[col - 1, row];
				}
				if( col < BOARD_WIDTH - 1){
					tile.NeighborE = boardElements[col + 1, row];
				}
				if(col > 0 && row > 0){
					tile.NeighborSW = boardElements[col - 1, row - 1];
				}
				if(col > 0 && row < BOARD_HEIGHT - 1){
					tile.NeighborNW = boardElements[col - 1, row + 1];
				}
				if(col < BOARD_WIDTH - 1 && row < BOARD_HEIGHT - 1){
					tile.NeighborNE = boardElements[col + 1, row + 1];
				}
				if(col < BOARD_WIDTH - 1 && row > 0){
					tile.NeighborSE = boardElements[col + 1, row - 1];
				}
			}
		}
	}

    /// <summary>
    /// Runs over every tile after all neighbors are assigned.
    /// </summary>
    void CallUpdateTilesOnAll(){
        for(int row = BOARD_HEIGHT - 1; row >= 0; row-- ){
            for(int col = 0; col < BOARD_WIDTH; col++){
                MSBoardBuilderElement tile = boardElements[col, row];
                tile.UpdateBorder();
            }
        }
    }

	void ResetBoundryOnAll(){
		for(int row = BOARD_HEIGHT - 1; row >= 0; row-- ){
			for(int col = 0; col < BOARD_WIDTH; col++){
				boardElements[col, row].ResetBoundry();
			}
		}
	}

	/// <summary>
	/// Checks each window of three neighboring cells in row y that all have a tileproperty;
	/// example: properties at columns 2, 3 and 4 make x = 2, 3 or 4 return true.
	/// </summary>
	bool IsPartOfChain(int x, int y){
		//start from the horizontal edge - 2 away
		for(int i = 0; i < BOARD_WIDTH -2; i++){
			MSBoardBuilderElement element = boardElements[i, y];
			if(element.tileproperty != null && boardElements[i+1, y].tileproperty != null && boardElements[i+2, y].tileproperty != null){
				if(i == x || i+1 == x || i+2 == x){
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the first card of the given type; with no match Find returns null and reading
	/// gameObject throws.
	/// </summary>
	public GameObject GetGameObjectInObstaclesGrid(BoardObstacleType obstacleType){
		return obstaclesAvailable.Find(x=> x.itemData.ObstacleType == obstacleType).gameObject ;
	}

	/// <summary>
	/// The new card is not parented or added to obstaclesAvailable, so Init and OnDisable won't
	/// pool it; the caller owns it.
	/// </summary>
	public MSPvPObstacleItem MakeBoardElement(){
		return boardObstaclePrefab.Make(boardObstaclesItemGrid.transform.position).gObj.GetComponent<MSPvPObstacleItem>();
	}

	public override void Reset ()
	{
	}

	/// <summary>
	/// Extra power cost calculation.
	/// </summary>
	/// <returns>Extra power cost.</returns>
	/// <param name="count">must be 0 or above</param>
	int ExtraPowerCost(int count){
		// Runs shorter than 3 cost nothing, which also ends the recursion.
		if(count < 3){
			return 0;
		} 
		// ExtraPowerCost(3) = 1, (4) = 2 + 1 = 3, (5) = 3 + 3 = 6; in general (count - 1)(count -
		// 2) / 2 for count of 3 or more.
		return count - 2 + ExtraPowerCost(count - 1);
	}

	/// <summary>
	/// Sums only the PowerAmt of tiles flagged isSpecial; each caller adds the chain bonus
	/// separately.
	/// </summary>
	int calculateTotalBoardCost(){
		int boardCost = 0;
		for(int i = 0; i < BOARD_WIDTH; i++){
			for(int j = 0; j < BOARD_HEIGHT; j++){
				if(boardElements[i,j].isSpecial ){
					boardCost += boardElements[i,j].tileproperty.PowerAmt;
				}
			}
		}
		return boardCost;
	}

	/// <summary>
	/// Returns, for each row, the length of every horizontal run of special tiles long enough to
	/// matter. Each list restarts with the tile that broke the previous run (a row starts with its
	/// first tile in that place), so a recorded length includes that tile too, which is why every
	/// caller passes chains[i]-1 to ExtraPowerCost.
	/// </summary>
	List<int> getAllChains(){
		List<int> chains = new List<int>();
		List<MSBoardBuilderElement> elements = new List<MSBoardBuilderElement>();
		MSBoardBuilderElement currentTile = null;
		for(int row = 0; row < BOARD_HEIGHT; row ++){
			// Seeding with column 0 means a run starting at column 0 holds that tile twice,
			// matching the breaking tile other runs carry.
			elements.Add(boardElements[0, row]);
			for(int col = 0; col < BOARD_WIDTH; col++){
				currentTile = boardElements[col, row];
				if(elements[0] != null){
					// A non-special tile ends the run: its length is recorded if at least 3, then
					// the list restarts with this tile.
					if(currentTile == null || (currentTile != null && !currentTile.isSpecial)){
						if(elements.Count >= 3){
							chains.Add(elements.Count);
						}
						elements.Clear();
					}
					elements.Add(currentTile);
				}else{
					elements.Clear();
					elements.Add(currentTile);
				}
			}
			// A run that reaches the last column is recorded here, since no breaking tile follows
			// it.
			if(elements.Count >= 3){
				chains.Add(elements.Count);
			}
			elements.Clear();
		}
		return chains;
	}

	/// <summary>
	/// Same scan, but the cell at (boardX, boardY) counts as special whatever it holds, so a
	/// placement can be priced before the tile changes.
	/// </summary>
	List<int> getAllChains(int boardX, int boardY){
		List<int> chains = new List<int>();
		List<MSBoardBuilderElement> elements = new List<MSBoardBuilderElement>();
		MSBoardBuilderElement currentTile = null;
		for(int row = 0; row < BOARD_HEIGHT; row ++){
			elements.Add(boardElements[0, row]);
			for(int col = 0; col < BOARD_WIDTH; col++){
				currentTile = boardElements[col, row];
				bool tileIsSpecial = currentTile.isSpecial;
				if(col == boardX && row == boardY){
					tileIsSpecial = true;
				}
				if(elements[0] != null){
					if(currentTile == null || (currentTile != null && !tileIsSpecial)){
						if(elements.Count >= 3){
							chains.Add(elements.Count);
						}
						elements.Clear();
					}
					elements.Add(currentTile);
				}else{
					elements.Clear();
					elements.Add(currentTile);
				}
			}
			if(elements.Count >= 3){
				chains.Add(elements.Count);
			}
			elements.Clear();
		}
		return chains;
	}

	/// <summary>
	/// The back button closes the screen through the same save-and-close path.
	/// </summary>
	void OnBackButton(){
		OnCloseBuilderScreen();
	}

	public override void OnFinishedAnimating ()
	{
		
	}
}
