/*
 * Shows the animated stage complete popup with the reward from the last battle. Setting
 * ShowStageCompleteScreen to true opens it at once on the treasure city map; otherwise the flag
 * stays set and OnEnable opens it later. Opening clears the flag, reads the item id and section
 * name from the whiteboard's battle end values, fills the labels and runs a timed tween sequence.
 * The back button is hooked to CloseScreen only while the object is enabled.
 */
using System.Collections;
using Meteor.Treasure.City;
using UnityEngine;
using System.Collections.Generic;
using TreasureCity;

public class MSStageCompleteScreen : MonoBehaviour
{
	#region Singleton

	/// <summary>
	/// Set in Awake, so it refers to the last instance that woke.
	/// </summary>
	public static MSStageCompleteScreen Instance;

	#endregion
	#region SerializeFields

	[SerializeField] private UILabel sectionNameLabel;
	[SerializeField] private UILabel itemNameLabel;	
	[SerializeField] private UISprite rewardIcon;
	[SerializeField] private MSPopup selfPopup;

	[Header ("TWEENS")]
	[SerializeField] private TweenAlpha BGAlphaIn;	
	[SerializeField] private TweenScale[] WordInTween;
	[SerializeField] private TweenRotation SpinnerTween;
	[SerializeField] private TweenScale RibbonInTween;
	[SerializeField] private TweenScale RewardsBGInTween;
	[SerializeField] private TweenAlpha RewardInTween;
	[SerializeField] private TweenScale ContinueInTween;

	[SerializeField] private TweenAlpha BGAlphaOut;

	#endregion
	#region Private Properties

	private bool b_showCompleteScreen;

	#endregion
	#region Public Properties

	public bool ShowStageCompleteScreen 
	{ 
		get 
		{
			return b_showCompleteScreen; 
		}
		set 
		{ 
			b_showCompleteScreen = value; 

			if (b_showCompleteScreen)
			{
				if (MSWhiteboard.currSceneType == SceneType.TRESAURE_CITY_MAP)
				{
					InitStageCompleteScreen();
				}
			}
		}
	}

	#endregion
	#region Life_Cycle

	void OnEnable()
	{
		MSActionManager.Controls.OnBackButton += CloseScreen;	
		if (ShowStageCompleteScreen) InitStageCompleteScreen();
	}

	void OnDisable()
	{
		MSActionManager.Controls.OnBackButton -= CloseScreen;	
	}

	void Awake()
	{
		Instance = this;
	}

	#endregion
	#region Class Functions

	private void InitStageCompleteScreen()
	{
		MSActionManager.Popup.OnPopup(selfPopup);

		// Writing false through the property skips its opening branch and stops a later OnEnable
		// from opening the screen a second time.
		ShowStageCompleteScreen = false;
		// The casts expect the item id to be stored as an int and the section name as a string.
		int itemId = (int)MSWhiteboard.BattleEndValues["BattleSectionItem"];
		string sectionName = (string)MSWhiteboard.BattleEndValues["BattleSectionName"];

		com.lorvolin.proto.ItemProto itemProto = MSDataManager.instance.Get<com.lorvolin.proto.ItemProto>(itemId);

		// When the item is found, the icon and item name are shown; the section name label is set
		// only when no item is found.
		if (itemProto != null)
		{
			rewardIcon.spriteName = MSUtil.StripExtensions(itemProto.ImgName);
			rewardIcon.MakePixelPerfect();
			itemNameLabel.text = itemProto.Name;
		}
		else
		{
			sectionNameLabel.text = sectionName;
		}

		StartCoroutine(AnimateIn());
	}

	private IEnumerator AnimateIn()
	{	
		//wait for tween animation before showing value (after going back from battle screen)
		yield return new WaitForSeconds(1f);
		// Every tween is reset first, and one frame passes before any of them plays, so each
		// starts from its beginning state.
		SpinnerTween.ResetToBeginning();
		BGAlphaIn.ResetToBeginning();
		for(int i = 0; i < WordInTween.Length; i++)
		{
			WordInTween[i].ResetToBeginning();
		}
		RibbonInTween.ResetToBeginning();
		RewardsBGInTween.ResetToBeginning();
		RewardInTween.ResetToBeginning();
		ContinueInTween.ResetToBeginning();
		yield return null;
		BGAlphaIn.PlayForward();
		yield return new WaitForSeconds(BGAlphaIn.duration);
		// Each word starts half of its own duration after the previous one, so with three 0.4 s
		// tweens a new word starts every 0.2 s and they overlap.
		for(int i = 0; i < WordInTween.Length; i++)
		{
			WordInTween[i].PlayForward();
			yield return new WaitForSeconds(WordInTween[i].duration/2);
		}
		
		// The spinner and ribbon start together, then the rewards background, the reward and the
		// continue button follow in turn, each after the previous tween's duration.
		SpinnerTween.PlayForward();
		RibbonInTween.PlayForward();
		yield return new WaitForSeconds(RibbonInTween.duration);
		RewardsBGInTween.PlayForward();
		yield return new WaitForSeconds(RewardsBGInTween.duration);
		RewardInTween.PlayForward();
		yield return new WaitForSeconds(RewardInTween.duration);
		ContinueInTween.PlayForward();
	}

	public void CloseScreen()
	{
		// The fade out plays only when ClosePopupIfTop reports that it closed this popup.
		if (MSPopupManager.instance.ClosePopupIfTop(selfPopup))
		{
			BGAlphaOut.PlayForward();
		}
	}

	#endregion
}
