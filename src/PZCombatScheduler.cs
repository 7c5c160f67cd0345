using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Orders the turns of a battle by the units' speeds: each side's next turn comes one step of
/// 1/speed after its last, and the earlier step goes first (the player on a tie, or whoever the stage
/// says hits first).
/// </summary>
public class PZCombatScheduler : MonoBehaviour {

	public static PZCombatScheduler instance;

	float playerSpeed = 1f, enemySpeed = 1f;
	float playerNext, enemyNext;
	/// <summary>When the last turn taken came.</summary>
	float now;
	bool playerFirstOnTie = true;

	void Awake() {
		instance = this;
	}

	/// <summary>A new pair of units: both start from nothing, each a step of its own speed away; the side
	/// that hits first (playerFirst) takes the first turn whatever the speeds.</summary>
	public void Init(int player, int enemy, bool playerFirst) {
		now = 0f;
		playerSpeed = Mathf.Max(1, player);
		enemySpeed = Mathf.Max(1, enemy);
		playerNext = 1f / playerSpeed;
		enemyNext = 1f / enemySpeed;
		playerFirstOnTie = playerFirst;
		if (!playerFirst && PlayerIsNext(playerNext, enemyNext)) {
			playerNext = enemyNext + 1f / playerSpeed;
		} else if (playerFirst && !PlayerIsNext(playerNext, enemyNext)) {
			enemyNext = playerNext + 1f / enemySpeed;
		}
	}

	const float TIE = 0.0001f;

	bool PlayerIsNext(float player, float enemy) {
		return player < enemy - TIE || (Mathf.Abs(player - enemy) <= TIE && playerFirstOnTie);
	}

	/// <summary>Takes the next turn off the schedule: true for the player's.</summary>
	public bool PickNext() {
		bool player = PlayerIsNext(playerNext, enemyNext);
		if (player) {
			now = playerNext;
			playerNext += 1f / playerSpeed;
		} else {
			now = enemyNext;
			enemyNext += 1f / enemySpeed;
		}
		return player;
	}

	/// <summary>The next turns, without taking them (true for the player's).</summary>
	public List<bool> Upcoming(int count) {
		List<bool> turns = new List<bool>();
		float player = playerNext, enemy = enemyNext;
		for (int i = 0; i < count; i++) {
			bool p = PlayerIsNext(player, enemy);
			turns.Add(p);
			if (p) {
				player += 1f / playerSpeed;
			} else {
				enemy += 1f / enemySpeed;
			}
		}
		return turns;
	}

	/// <summary>The player's speed times the multiplier; its next turn is rescheduled at the new speed,
	/// turnOffset turns after the coming one (-1 makes it the very next turn).</summary>
	public void EnergizeResetForPlayer(float speedMultiplier, int turnOffset) {
		playerSpeed *= speedMultiplier;
		playerNext = Mathf.Max(now, now + (1 + turnOffset) / playerSpeed);
	}

	public void EnergizeResetForEnemy(float speedMultiplier, int turnOffset) {
		enemySpeed *= speedMultiplier;
		enemyNext = Mathf.Max(now, now + (1 + turnOffset) / enemySpeed);
	}
}
