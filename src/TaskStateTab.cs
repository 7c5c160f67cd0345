/*
 * Fills the status panel of an upgrade screen for a research entry or a building. InitForResearch
 * picks one of four states (maxed, in progress, ready, or missing requirements) from
 * MSResearchManager. It then sets the title, description and sprites, and shows which of the buy,
 * get-help and speed-up buttons applies. For research it also restarts a once-per-second timer
 * that writes the remaining time while the entry is active. InitForBuilding shows only ready or
 * missing requirements, and InitMax hides every button.
 */
using System;
using com.lorvolin.proto;
using UnityEngine;

	public class TaskStateTab:MonoBehaviour 
	{
		public UILabel title;
		public UILabel description;
		public UISprite stateSprite, stateBg;
		public GameObject timeLeftContainer;
		public UILabel timeRemaining;
		public GameObject buyButton;
		public GameObject getHelpButton;
		public GameObject speedUpButton;
		
		public Color readyForUpgradeColor = new Color32(60,139,20,255);
		public Color notReadyForUpgradeColor = new Color32(255,255,255,255);
		public Color readyForUpgradeDescriptionColor = new Color32(2,2,2,255);
		ResearchProto activeNode;
		/// <summary>
		/// Set by InitForResearch and read by the repeating timer, so only the active research
		/// writes a countdown; InitForBuilding leaves it unchanged.
		/// </summary>
		bool isActive;
		bool isUnlocked;
		
		public void InitForResearch(ResearchProto entry, Action<ResourceType,int> buyTrigger = null, Action getHelpTrigger = null, Action speedUpTrigger = null)
		{
			// Cancels the timer from any earlier call so repeated calls never stack repeating
			// invokes, and so a maxed entry, which returns before the restart, has none running.
			CancelInvoke("UpdateResearchTimer");

			isUnlocked = MSResearchManager.Instance.IsResearchUnlocked(entry);
			isActive = MSResearchManager.Instance.IsActive(entry);

			// At the top rank the entry is the rank already reached: there is nothing left to buy.
			if(!isActive && MSResearchManager.Instance.IsResearchComplete(entry))
			{
				// InitMax hides the buttons and sets the check sprite; the building texts it
				// writes are replaced with research texts just below.
				InitMax();
				title.text = "Research at Max";
				title.color = readyForUpgradeColor;
				description.text = "This research cannot be upgraded anymore";
				description.color = readyForUpgradeDescriptionColor;
				stateBg.spriteName = "researchbottompressed";
				timeLeftContainer.SetActive(false);
				return;
			}

			if(isUnlocked)
			{
				if(isActive)
				{
					UserResearchProto research	= MSResearchManager.Instance.ActiveUserResearch;
					MSTimer timer 				= MSResearchManager.Instance.researchTimer;
					
					// Get help is offered only when there is an active user research, the player
					// is in a clan, and no help was requested yet for that research's uuid;
					// otherwise speed up is shown with the research timer.
					if(research != null && !MSClanManager.instance.HelpAlreadyRequested(GameActionType.PERFORMING_RESEARCH, research.UserResearchUuid) && MSClanManager.instance.isInClan)
					{
						buyButton.SetActive(false);
						getHelpButton.SetActive(true);
						speedUpButton.SetActive(false);
						getHelpButton.GetComponent<MSGetHelpButton>().Init(getHelpTrigger);
					}
					else
					{
						buyButton.SetActive(false);
						getHelpButton.SetActive(false);
						speedUpButton.SetActive(true);
						speedUpButton.GetComponent<MSSpeedUpButton>().Init(timer, speedUpTrigger);
					}
					
					timeLeftContainer.SetActive(true);
					title.text = "Currently Researching!";
					title.color = readyForUpgradeColor;
					stateSprite.spriteName = "readyforupgradebigcheck";
					description.text = "This research is currently in progress";
					description.color = readyForUpgradeDescriptionColor;
					stateBg.spriteName = "researchbottompressed";
				}
				else
				{
					buyButton.SetActive(true);
					buyButton.GetComponent<MSBuyButton>().Init(entry, buyTrigger);
					getHelpButton.SetActive(false);
					speedUpButton.SetActive(false);
					title.text = "Ready for Research!";
					title.color = readyForUpgradeColor;
					stateSprite.spriteName = "readyforupgradebigcheck";
					description.text = "You have met all requirements to Research";
					description.color = readyForUpgradeDescriptionColor;	
					stateBg.spriteName = "researchbottompressed";
					timeLeftContainer.SetActive(false);
				}
			}
			else
			{
				buyButton.SetActive(true);
				// In the locked state the buy button is initialised with the entry alone, without
				// buyTrigger.
				buyButton.GetComponent<MSBuyButton>().Init(entry);
				getHelpButton.SetActive(false);
				speedUpButton.SetActive(false);
				title.text = "Woops!";
				title.color = notReadyForUpgradeColor;
				// The count shown comes from MSResearchManager.MissingRequirements for this entry.
				description.text = string.Format("You are missing {0} requirements to Research", MSResearchManager.Instance.MissingRequirements(entry));
				description.color = notReadyForUpgradeColor;
				stateSprite.spriteName = "woopsalertsign";
				MSBuyButton buyComp = buyButton.GetComponent<MSBuyButton>();
				stateBg.spriteName = "researchmissingrequirementspressed1";
				timeLeftContainer.SetActive(false);
			}
			// Fires at once and then every second. Only an active entry writes the time, and the
			// container is hidden in the other states.
			InvokeRepeating("UpdateResearchTimer", 0, 1);
		}
		
		private void UpdateResearchTimer()
		{
			// Nothing is written once timeLeft reaches zero, so the label keeps the last value
			// written.
			if(isActive && MSResearchManager.Instance.timeLeft>0)
			{
				timeRemaining.text = MSUtil.TimeStringShort(MSResearchManager.Instance.timeLeft);
			}
		}
		
		/// <summary>
		/// All three buttons are initialised with their triggers before visibility is set, and
		/// get-help and speed-up end up hidden in both states. Unlike the research path, this
		/// leaves the time container, isActive and the repeating timer as they were.
		/// </summary>
		public void InitForBuilding(bool unlocked, MSFullBuildingProto buildingProto, Action<ResourceType,int> buyTrigger = null, Action getHelpTrigger = null, Action speedUpTrigger = null)
		{	
			buyButton.GetComponent<MSBuyButton>().Init(unlocked,buildingProto,buyTrigger);
			getHelpButton.GetComponent<MSGetHelpButton>().Init(getHelpTrigger);
			speedUpButton.GetComponent<MSSpeedUpButton>().Init(speedUpTrigger);
			if(unlocked)
			{
				buyButton.SetActive(true);
				getHelpButton.SetActive(false);
				speedUpButton.SetActive(false);
				title.text = "Ready for Upgrade!";
				title.color = readyForUpgradeColor;
				stateSprite.spriteName = "readyforupgradebigcheck";
				description.text = "You have met all requirements to Upgrade";
				description.color = readyForUpgradeDescriptionColor;
				stateBg.spriteName = "researchbottompressed";

			}
			else
			{
				buyButton.SetActive(true);
				getHelpButton.SetActive(false);
				speedUpButton.SetActive(false);
				title.text = "Woops!";
				title.color = notReadyForUpgradeColor;
				// The count comes from MSWhiteboard.MissingRequirements applied to the building's
				// prereqs.
				description.text = string.Format("You are missing {0} requirements to Upgrade", MSWhiteboard.MissingRequirements(buildingProto.prereqs));
				description.color = notReadyForUpgradeColor;
				stateSprite.spriteName = "woopsalertsign";
				stateBg.spriteName = "researchmissingrequirementspressed1";

			}
		}
		
		/// <summary>
		/// Title and description colours and stateBg are not touched here, so they keep whatever an
		/// earlier call set; InitForResearch sets its own after calling this.
		/// </summary>
		public void InitMax()
		{
			buyButton.SetActive(false);
			getHelpButton.SetActive(false);
			speedUpButton.SetActive(false);
			title.text = "Building at Max";
			description.text = "This building cannot be upgraded anymore";
			stateSprite.spriteName = "readyforupgradebigcheck";
			
		}
	}
