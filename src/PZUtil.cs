/*
 * Answers layout questions for the puzzle board: which cells are in bounds, where gems can fall,
 * where spawning starts in each column, and when a neighbouring column must fill sideways, plus a
 * fall-time formula and an easing curve. One of the Init overloads must run first; it resets all
 * static state, stores the layout (null for a skill-task map) and fills a column-to-spawn-row
 * table. Most queries combine that layout with the live board and column queues on
 * PZPuzzleManager.instance. When a tutorial is running or no layout is loaded, they fall back to
 * simple answers.
 */
using UnityEngine;
using System.Collections.Generic;
using com.lorvolin.proto;
using System.Linq;

/// <summary>
/// Game utility class.
/// </summary>
public static class PZUtil
{
    /// <summary>
    /// Null means no layout is loaded; IsSkillTaskMap and the tutorial/no-layout fallbacks in the
    /// queries depend on this.
    /// </summary>
    private static BoardLayoutProto boardLayoutData;
    private static List<BoardPropertyProto> boardProperties;

    private static List<BoardPropertyProto> spawnTiles = new List<BoardPropertyProto>();
    private static Dictionary<int, List<BoardPropertyProto>> spawnTilesAtColumn = new Dictionary<int, List<BoardPropertyProto>>();
    /// <summary>
    /// Maps a column index to the row of its spawn point; Init gives every column from 0 to
    /// boardWidth - 1 an entry, and a lookup for a column without an entry throws.
    /// </summary>
    private static Dictionary<int, int> HighestSpawnColumn = new Dictionary<int, int>();
    public static bool IsSkillTaskMap { get { return boardLayoutData == null; } }

    public const string NO_MOVES_MESSAGE = "No possible moves!\nUse an item to continue";
    public const string SHUFFLE_MESSAGE = "No more moves!\nShuffling...";

    /// <summary>
    /// Vector4.zero marks the clip region as not yet captured; once recorded it is kept across
    /// Reset, and later clip regions are built from it.
    /// </summary>
    private static Vector4 originalParentPanel = Vector4.zero;

    /// <summary>
    /// Initialize board data.
    /// </summary>
    public static void Init(BoardLayoutProto proto, UIPanel parentPanel)
    {
        // Reset runs first so no table or layout from an earlier board survives this call.
        Reset();
        boardLayoutData = proto;

        // A null proto leaves boardLayoutData null, which makes the map a skill-task map; only the
        // panel clip region is captured.
        if (proto == null)
        {
            if (originalParentPanel == Vector4.zero)
            {
                originalParentPanel = parentPanel.baseClipRegion;
            }
            return;
        }
        boardProperties = proto.PropertiesList.ToList();
        // Spawn tiles are matched by exact name; if one column has several, the one last in the
        // list sets that column's row.
        spawnTiles = boardProperties.FindAll(x => x.Name == "SPAWN_TILE");
        foreach (BoardPropertyProto prop in spawnTiles)
        {
            HighestSpawnColumn[prop.PosX] = prop.PosY;
        }
        // Columns without a spawn tile get boardHeight - 1, which GetHighestSpawnHeight turns into
        // boardHeight, meaning no spawn limit.
        for (int i = 0; i < PZPuzzleManager.instance.boardWidth; i++)
        {
            int test = 0;
            if (!HighestSpawnColumn.TryGetValue(i, out test))
            {
                HighestSpawnColumn[i] = PZPuzzleManager.instance.boardHeight - 1;
            }
        }
        // The OrbElements value is converted to decimal text and copied character by character
        // into gemTypesToUse.
        SetGemTypesToUse(proto.OrbElements.ToString());

        // this is a little hack to update the panel's clip region
        if (parentPanel != null && originalParentPanel == Vector4.zero)
        {
            originalParentPanel = parentPanel.baseClipRegion;
        }

        string stuff = string.Empty;
        foreach (BoardPropertyProto prop in boardProperties)
        {
            stuff += prop + "\n";
        }
    }

    /// <summary>
    /// Sets up a board from an explicit property list and size rather than a layout proto, and
    /// resizes the panel clip to the board.
    /// </summary>
    public static void Init(List<BoardPropertyProto> proto, UIPanel parentPanel, int w, int h)
    {
        Reset();
        if (parentPanel != null)
        {
            if (originalParentPanel == Vector4.zero)
            {
                originalParentPanel = parentPanel.baseClipRegion;
            }
            // The clip height is 65 per row plus 45, centred against 640. With boardHeight 8 this
            // gives 565 and a top offset of (565 - 640) / 2 = -37.5; x and z stay as first
            // captured.
            float height = (PZPuzzleManager.instance.boardHeight * 65) + 45;
            float yTopClip = (height - 640) / 2;
            parentPanel.baseClipRegion = new Vector4(originalParentPanel.x, yTopClip, originalParentPanel.z, height);
        }
        // The list is stored as given, and a layout is built from w and h so the queries use these
        // bounds and IsSkillTaskMap is false. No spawn tiles are read, so every column gets the
        // default spawn row, and gemTypesToUse keeps Reset's six '1' characters.
        boardProperties = proto;
        // fake initialization
        boardLayoutData = BoardLayoutProto.CreateBuilder()
            .SetWidth(w)
            .SetHeight(h)
            .SetOrbElements(111111)
            .Build();
        for (int i = 0; i < PZPuzzleManager.instance.boardWidth; i++)
        {
            int test = 0;
            if (!HighestSpawnColumn.TryGetValue(i, out test))
            {
                HighestSpawnColumn[i] = PZPuzzleManager.instance.boardHeight - 1;
            }
        }
    }

    /// <summary>
    /// Returns true in a tutorial, with no layout, or when GetHighestSpawnHeight differs from the
    /// layout height and exceeds y. Otherwise it scans rows y and above in the column and returns
    /// false at the first locked gem, impassable hole or gem with clouds. Example: layout height 8,
    /// no spawn limit, y 2 and a cloud at row 5 gives false.
    /// </summary>
    public static bool CanGemFallToThisPosCached(int x, int y)
    {
        if (MSTutorialManager.instance.inTutorial || boardLayoutData == null)
        {
            return true;
        }
        PZGem[,] board = PZPuzzleManager.instance.board;
        int boardHeight = boardLayoutData.Height;
        int spawnHeight = GetHighestSpawnHeight(x);
        if (spawnHeight != boardLayoutData.Height)
        {
            if (spawnHeight > y)
            {
                return true;
            }
        }
        for (int i = y; i < boardHeight; i++)
        {
            if (board[x, i] != null)
            {
                // Special case:
                // If there is a cloud that isn't going to die, consider
                // this tile locked because nothing can fall into it
                if (board[x, i].lockedBySpecial || (board[x, i].isHole && !board[x, i].canPassThrough) || board[x, i].cloudCount > 0)
                {
                    return false;
                }
            }
        }
        return true;
    }



    /// <summary>
    /// Determines whether an adjacent column is empty, WITH the condition that the
    /// given i,j are not only empty below, but are empty because of a hole.
    /// </summary>
    public static bool CanFillAdjacentColumn(int column, int row)
    {
        // Checks the right, left, next-row and previous-row neighbours in that order. It returns
        // true at the first in-bounds gem that is a hole or fails PreCheckFall, provided its
        // column's spawn height is within the layout height. In a tutorial or without a layout the
        // result is always false.
        if (MSTutorialManager.instance.inTutorial || boardLayoutData == null)
        {
            return false;
        }
        // one column to the right:
        if (isValidIndex(column + 1, row))
        {
            PZGem grid = PZPuzzleManager.instance.board[column + 1, row];
            if (grid != null)
            {
                if (GetHighestSpawnHeight(column + 1) <= boardLayoutData.Height)
                {
                    if (grid.isHole || !grid.PreCheckFall())
                    {
                        return true;
                    }
                }
            }
        }

        // one column to the left:
        if (isValidIndex(column - 1, row))
        {
            PZGem grid = PZPuzzleManager.instance.board[column - 1, row];
            if (grid != null)
            {
                if (GetHighestSpawnHeight(column - 1) <= boardLayoutData.Height)
                {
                    if (grid.isHole || !grid.PreCheckFall())
                    {
                        return true;
                    }
                }
            }

        }

        // one column below: (if not on the bottom padding)
        if (isValidIndex(column, row + 1))
        {
            PZGem grid = PZPuzzleManager.instance.board[column, row + 1];
            if (grid != null)
            {
                if (GetHighestSpawnHeight(column) <= boardLayoutData.Height)
                {
                    if (grid.isHole || !grid.PreCheckFall())
                    {
                        return true;
                    }
                }
            }

        }

        // one column above(virtually impossible)
        if (isValidIndex(column, row - 1))
        {
            PZGem grid = PZPuzzleManager.instance.board[column, row - 1];
            if (grid != null)
            {
                if (GetHighestSpawnHeight(column) <= boardLayoutData.Height)
                {
                    if (grid.isHole || !grid.PreCheckFall())
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public static bool IsPassableHole(int column, int row)
    {
        if (MSTutorialManager.instance.inTutorial || boardLayoutData == null)
        {
            return false;
        }
        // Matches a property named PASSABLE_HOLE at exactly (column, row); any match gives true.
        var prop = boardProperties.FindAll(x => x.PosX == column && x.PosY == row && x.Name == "PASSABLE_HOLE");
        if (prop.Count > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Restores the empty state that Init builds on. gemTypesToUse holds six '1' characters until
    /// SetGemTypesToUse overwrites them, and originalParentPanel is left untouched.
    /// </summary>
    private static void Reset()
    {
        boardLayoutData = null;
        boardProperties = null;
        gemTypesToUse = null;
        spawnTiles.Clear();
        spawnTilesAtColumn.Clear();
        HighestSpawnColumn.Clear();
        // this is a fail safe. Gets set to correct value again
        gemTypesToUse = new char[6];
        for (int i = 0; i < gemTypesToUse.Length; i++)
        {
            gemTypesToUse[i] = '1';
        }
    }

    private static List<BoardPropertyProto> GetPropertiesOfColumn(int column)
    {
        return boardProperties.FindAll(x => x.PosX == column);
    }

    /// <summary>
    /// Filters by exact name and keeps only positions below the layout's width and height, so a
    /// loaded layout is required.
    /// </summary>
    private static List<BoardPropertyProto> GetPropertiesInList(string propertyName, ref List<BoardPropertyProto> propertiesList)
    {
        return propertiesList.FindAll(x => (x.Name == propertyName && x.PosX < boardLayoutData.Width && x.PosY < boardLayoutData.Height));
    }

    /// <summary>
    /// Return true if given index is within bounds, false otherwise.
    /// </summary>
    public static bool isValidIndex(int x, int y)
    {
        // In a tutorial or without a layout the bounds come from PZPuzzleManager's board size,
        // otherwise from the layout. Example: with a 7 by 9 layout, (6, 8) is valid and (7, 0) is
        // not.
        if (MSTutorialManager.instance.inTutorial || boardLayoutData == null)
        {
            return x >= 0 && x < PZPuzzleManager.instance.boardWidth && y >= 0 && y < PZPuzzleManager.instance.boardHeight;
        }
        int width = boardLayoutData.Width;
        int height = boardLayoutData.Height;
        if (x < 0 || x >= width)
        {
            return false;
        }
        if (y < 0 || y >= height)
        {
            return false;
        }
        return true;
    }



    /// <summary>
    /// Determines whether a cell i,j will be filled after gravity.
    /// </summary>
    public static bool shouldGemFallToPos(int column, int row)
    {
        // Looks at the three cells one row further: left, same and right. If both sides are in
        // bounds, any empty cell gives true and all three locked gives false. At an edge, the one
        // existing side and the same-column cell both locked gives false. Exceptions in the edge
        // checks are logged with the side and coordinates, and every remaining case returns true.
        bool VALUE = true;
        PZGem[,] board = PZPuzzleManager.instance.board;
        if (isValidIndex(column - 1, row + 1) && isValidIndex(column + 1, row + 1))
        {
            if (board[column - 1, row + 1] == null || board[column + 1, row + 1] == null || board[column, row + 1] == null)
            {
                return true;
            }
            else if (board[column - 1, row + 1].lockedBySpecial && board[column + 1, row + 1].lockedBySpecial
            && board[column, row + 1].lockedBySpecial)
            {
                return false;
            }
        }
        if (isValidIndex(column - 1, row + 1))
        {
            if (board[column - 1, row + 1] != null || board[column, row + 1] != null)
            {
                try
                {
                    if (board[column - 1, row + 1].lockedBySpecial && !isValidIndex(column + 1, row + 1) && board[column, row + 1].lockedBySpecial)
                    {
                        return false;
                    }
                }
                catch (System.Exception)
                {
                    MSUtil.LogError("left " + column + " " + row);
                }
            }
        }

        if (isValidIndex(column + 1, row + 1))
        {
            if (board[column + 1, row + 1] != null || board[column, row + 1] != null)
            {
                try
                {
                    if (board[column + 1, row + 1].lockedBySpecial && !isValidIndex(column - 1, row + 1) && board[column, row + 1].lockedBySpecial)
                    {
                        return false;
                    }
                }
                catch (System.Exception)
                {
                    MSUtil.LogError("right " + column + " " + row);
                }
            }
        }
        return VALUE;
    }

    public static bool ShouldFillAdjacentColumn(int x, int y)
    {
        // Returns true when cell (x, y) cannot be reached by falling and y + 1 blocks it. One
        // case: the cell is empty and y + 1 is a hole, a locked gem or a clouded gem. Another: y +
        // 1 is empty and no gem from there to the last row can fall. A third: the cell holds a
        // gem, CanThisColumnFall is true and y + 1 is such a blocker.
        if (isValidIndex(x, y))
        {
            if (PZPuzzleManager.instance.board[x, y] == null && !CanGemFallToThisPosCached(x, y) && isValidIndex(x, y + 1))
            {
                var grid = PZPuzzleManager.instance.board[x, y + 1];
                if (grid != null)
                {
                    if (grid.isHole || grid.lockedBySpecial || grid.cloudCount > 0)
                    {
                        return true;
                    }
				}
				else 
				{
					bool allTheWayUpIsEmpty = true;
					int pb_y = PZPuzzleManager.instance.boardHeight;
					for (int iterate_y = y + 1; iterate_y < pb_y; iterate_y++)
					{
						var iterate_grid = PZPuzzleManager.instance.board[x, iterate_y];
						if (iterate_grid != null && iterate_grid.canFallDown(x, iterate_y))
						{
							allTheWayUpIsEmpty = false;
							break;
						}
					}
					if (allTheWayUpIsEmpty)
					{
						return true;
					}
				}
            }
            if (PZPuzzleManager.instance.board[x, y] != null && CanThisColumnFall(x, y) && !CanGemFallToThisPosCached(x, y) && isValidIndex(x, y + 1))
            {
                var grid = PZPuzzleManager.instance.board[x, y + 1];
                if (grid != null)
                {
                    if (grid.isHole || grid.lockedBySpecial || grid.cloudCount > 0)
                    {
                        return true;
                    }
                }
				
            }

        }
        return false;
    }

    public static bool CanThisColumnFall(int x, int y)
    {
        // The result depends only on cell (x, y): an empty cell gives false, otherwise the gem's
        // CheckFall result is returned.
        for (int i = y; i >= 0; i--)
        {
            var grid = PZPuzzleManager.instance.board[x, i];
            if (grid != null)
            {
                if (grid.CheckFall())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        return false;
    }

    public static char[] gemTypesToUse;
    /// <summary>
    /// Overwrites gemTypesToUse from the start; a shorter string leaves the remaining characters
    /// unchanged, and the string may be at most the six characters Reset allocates.
    /// </summary>
    private static void SetGemTypesToUse(string orbElements)
    {
        for (int i = 0; i < orbElements.Length; i++)
        {
            gemTypesToUse[i] = orbElements[i];
        }
    }

    public static int GetHighestSpawnHeight(int column)
    {
        // Returns the row where spawning starts in this column, or boardHeight for no limit, which
        // is also the answer in a tutorial or without a layout. From the stored spawn row r it
        // takes r + 1. That value is kept only if every cell from r + 1 to the last row holds a
        // gem, and the empty cells in rows 0 to r + 1 outnumber queued gems with boardY below r +
        // 1. Example: height 8, r 4, rows 5 to 7 filled, three empties and one queued gem give 5.
        if (MSTutorialManager.instance.inTutorial || boardLayoutData == null)
        {
            return PZPuzzleManager.instance.boardHeight;
        }
        int retVal = HighestSpawnColumn[column] + 1;
        if (retVal != PZPuzzleManager.instance.boardHeight)
        {
            int numNulls = 0;
            for (int i = retVal; i < PZPuzzleManager.instance.boardHeight; i++)
            {
                if (PZPuzzleManager.instance.board[column, i] == null)
                {
                    numNulls++;
                }
            }
            if (numNulls > 0)
            {
                return PZPuzzleManager.instance.boardHeight;
            }
            int emptyBelow = 0;
            int queuedBelow = PZPuzzleManager.instance.columnQueues[column].FindAll(x => x.boardY < retVal).Count;
            for (int i = retVal; i >= 0; i--)
            {
                if (PZPuzzleManager.instance.board[column, i] == null)
                {
                    emptyBelow++;
                }
            }
            if (emptyBelow > queuedBelow)
            {
                return retVal;
            }
        }
        return PZPuzzleManager.instance.boardHeight;
    }

    public static int HighestYPos(int boardX, int boardY)
    {
        // Returns the first row from boardY up to the board height where CanGemFallToThisPosCached
        // is false, or -1 when none is.
        int boardHeight = PZPuzzleManager.instance.boardHeight;
        for (int i = boardY; i < boardHeight; i++)
        {
            if (!CanGemFallToThisPosCached(boardX, i))
            {
                return i;
            }
        }
        return -1;
    }

    public static List<BoardPropertyProto> ConvertUserPvpBoardObstaclesToBoardProperty(List<UserPvpBoardObstacleProto> obstacles)
    {
        // Builds one property per obstacle, in order, from its position and the type looked up by
        // ObstacleId. CLOUD becomes ORB_SPECIAL with value 5 and quantity 1, HOLE becomes HOLE and
        // LOCK becomes ORB_LOCKED; any other type gets a property with position only. A null list
        // gives an empty list.
        if (obstacles == null)
        {
            return new List<BoardPropertyProto>();
        }
        List<BoardPropertyProto> retVal = new List<BoardPropertyProto>();
        for (int i = 0; i < obstacles.Count; i++)
        {
            PvpBoardObstacleProto obstacle = MSDataManager.instance.Get<PvpBoardObstacleProto>(obstacles[i].ObstacleId);
            BoardPropertyProto.Builder bpb = BoardPropertyProto.CreateBuilder();
            bpb.SetPosX(obstacles[i].PosX);
            bpb.SetPosY(obstacles[i].PosY);
            switch (obstacle.ObstacleType)
            {
                case BoardObstacleType.CLOUD:
                    bpb.SetName("ORB_SPECIAL")
                    .SetValue(5)
                    .SetQuantity(1);
                    break;
                case BoardObstacleType.HOLE:
                    bpb.SetName("HOLE");
                    break;
                case BoardObstacleType.LOCK:
                    bpb.SetName("ORB_LOCKED");
                    break;
                default:
                    break;
            }
            retVal.Add(bpb.Build());
        }
        return retVal;
    }

    public static void RecalculateSpawnHeight(int boardX, int boardY)
    {
        // Raises column boardX's stored spawn row to boardY when boardY is at least one past it.
        // Example: stored 3 and boardY 4 stores 4, while boardY 3 leaves 3.
        int y = HighestSpawnColumn[boardX] + 1;
        if (y <= boardY)
        {
            HighestSpawnColumn[boardX] = boardY;
        }
    }

    public static int GetHeightTravelTime(int row)
    {
        // Counts empty cells in board column row, starting at index boardHeight - 1 and moving
        // toward 0, and stops at the first gem. Example: height 8 with gems only in rows 0 to 4
        // gives 3.
        int retVal = 0;
        for (int i = PZPuzzleManager.instance.boardHeight - 1; i >= 0; i--)
        {
            PZGem grid = PZPuzzleManager.instance.board[row, i];
            if (grid == null)
            {
                retVal += 1;
            }
            else
            {
                return retVal;
            }
        }
        return retVal;
    }

    public static float quad(float displ, float vel, float accel)
    {
        // Solves displ = vel * t + accel * t² / 2 for t using the positive root. Example: displ
        // 10, vel 0, accel 5 gives sqrt(100) / 5 = 2. accel must be non-zero, and a negative value
        // under the root yields NaN.
        return ((-vel) + Mathf.Sqrt(Mathf.Pow(vel, 2) - (2 * accel * -displ))) / accel;
    }

    public static float Easefunction(float t, float b, float c, float d)
    {
        // Quadratic ease-out: after scaling t by d it returns b at t 0 and b + c at t d, slowing
        // toward the end. Example: t 1, b 0, c 10, d 2 gives 10 * 0.5 * 1.5 = 7.5.
        t /= d;
        return -c * t * (t - 2) + b;
    }
}
