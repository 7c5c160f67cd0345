/*
 * Holds the tuning numbers for the tutorial scene: camera size, world positions as Vector2 for
 * entrances, the dock, exits and post-combat placement, movement speeds, hop and stomp heights and
 * times, and camera pan durations. Because it is [Serializable], Unity edits and saves these
 * values in the inspector.
 */
using UnityEngine;
using System;

[Serializable]
public class TutorialValues
{
	//Scene Setup
	public float cameraSize;
	public Vector2 enemyStartPos;
	public Vector2 boatStartPos;
	public Vector2 boatDockPos;
	public Vector2 boatExitPos;
	public Vector2 userMobsterOutsidePos;
	public Vector2 guidOutsidePos;
	public Vector2 zarkOutsidePos;
	public float boatSpeed;
	public float enemyEnterJumpHeight;
	public float enemyEnterJumpTime;
	public Vector2 enemyExitJumpPosition;
	public Vector2 postCombatZarkPosition;
	public Vector2 postCombatGuidePosition;
	public Vector2 postCombatUserMobsterPosition;
	public float hopHeight;
	public float hopTime;
	public float swaggyHopHeight;
	public float swaggyHopTime;
	public float swaggyHopCount;
	public float enemyMoveSpeed;
	public float swaggyMoveSpeed;
	public float guidMoveSpeed;
	public float bossStompHeight;
	public float bossStompTime;
	public float puzzlePixelMod;
	public float panToBoatTime;
	public float panFromBoatTime;
	public float panToHospitalTime;
	public float panToZarkTime;
}
