using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The match-3 board of a battle: gems, their backgrounds, swaps, falls and special gems.</summary>
public class PZPuzzleManager : MonoBehaviour {

	public static PZPuzzleManager instance;

	[HideInInspector]
	public PZGem[,] board;
	[HideInInspector]
	public PZGemBackground[,] boardBG;
	[HideInInspector]
	public List<PZGem>[] columnQueues;
	[HideInInspector]
	public int boardWidth;
	[HideInInspector]
	public int boardHeight;
	[HideInInspector]
	public int swapLock;
	[HideInInspector]
	public bool setUpBoard;

	void Awake() {
		instance = this;
	}

	public Coroutine WarmUpPuzzlePrefabs() {
		throw new System.NotImplementedException();
	}

	public void InitBoard(FullTaskProto task, string boardData) {
		throw new System.NotImplementedException();
	}

	public void BlockBoard() {
		throw new System.NotImplementedException();
	}

	public void UnblockBoard() {
		throw new System.NotImplementedException();
	}

	public void FadeOutAllGems() {
		throw new System.NotImplementedException();
	}

	public void Shuffle() {
		throw new System.NotImplementedException();
	}

	public void ForceCheckTurnEnd() {
		throw new System.NotImplementedException();
	}

	public void ReDrawAllBoundries() {
		throw new System.NotImplementedException();
	}

	public void ActivateDropIcon() {
		throw new System.NotImplementedException();
	}

	public void DeActivateDropIcon() {
		throw new System.NotImplementedException();
	}

	public List<PZGem> PickBombs(int colorIndex, int count) {
		throw new System.NotImplementedException();
	}

	public List<PZGem> PickGemsForDropable(int count) {
		throw new System.NotImplementedException();
	}
}
