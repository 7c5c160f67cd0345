/*
 * Shows the remaining turn count on the attached label for the active player only. It fades the
 * parent in while turns remain and out at zero or below, and listens for puzzle turn changes only
 * while enabled.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class PZTurnsLeftCounter : MonoBehaviour 
{
	
	private UILabel label;
	
	[SerializeField]
	private TweenAlpha ParentAlphaTween;
	
	[SerializeField]
	private bool isActivePlayer;
	
	private void Awake()
	{
		label = GetComponent<UILabel>();
	}
	
	private void OnEnable()
	{
		MSActionManager.Puzzle.OnTurnChange += OnTurnChange;
	}
	
	private void OnDisable()
	{
		MSActionManager.Puzzle.OnTurnChange -= OnTurnChange;
	}
	
	public void ResetAlpha()
	{
		// Snaps to fully transparent, then fades forward again.
		ParentAlphaTween.Sample(0, true);
		ParentAlphaTween.PlayForward();
	}

	private void OnTurnChange(int turn)
	{
		if (!isActivePlayer)
		{
			return;
		}
		
		if (turn <= 0)
		{
			TweenAlpha.Begin(ParentAlphaTween.gameObject, 0.5f, 0, 0);
		}
		else
		{
			TweenAlpha.Begin(ParentAlphaTween.gameObject, 0.5f, 1, 0);
		}
		
		if (turn < 0)
		{
			turn = 0;	
		}
		
		label.text = turn.ToString();
	}
}
