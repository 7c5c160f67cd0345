/*
 * Clears the puzzle board. Each method first pools every child gem or gem background, then nulls
 * every cell of the matching array on PZPuzzleManager, so the logic grid holds no references to
 * pooled objects.
 */
using UnityEngine;

public class PZClearGems : MonoBehaviour
{
	public void ClearGemsFromBoard()
	{
        PZGem[] gems = GetComponentsInChildren<PZGem>();
        for(int i = 0; i < gems.Length; i++)
            gems[i].Pool();

        // With no board array yet, only the pooling step runs.
        if (PZPuzzleManager.instance.board == null)
        	return;

        // Dimension 0 is read as x (width) and dimension 1 as y (height), matching the board[x, y]
        // indexing below.
        int width = PZPuzzleManager.instance.board.GetLength (0);
		int height = PZPuzzleManager.instance.board.GetLength (1);

        // remove stale gems from logic
        for (int y = 0; y < height; y++) {
            for (int x = 0; x < width; x++) {
                PZPuzzleManager.instance.board[x, y] = null;
            }
        }
	}

    public void ClearBackgroundsFromBoard()
    {
        PZGemBackground[] gems = GetComponentsInChildren<PZGemBackground>();
        for(int i = 0; i < gems.Length; i++)
            gems[i].Pool();

        if (PZPuzzleManager.instance.boardBG == null)
            return;

        int width = PZPuzzleManager.instance.boardBG.GetLength (0);
        int height = PZPuzzleManager.instance.boardBG.GetLength (1);

        // remove stale backgrounds from logic
        for (int y = 0; y < height; y++) {
            for (int x = 0; x < width; x++) {
                PZPuzzleManager.instance.boardBG[x, y] = null;
            }
        }
    }
}
