/*
 * Sets up one research domain button and opens that domain's tree when the button is clicked. Init
 * fills in the label, the title and the sprite for the domain and shows the arrow. OnResearchClick
 * switches the research screen to tree mode, fades out the top of the goon screen and passes the
 * stored domain and title to ResearchTree.Instance.Init.
 */
using UnityEngine;

public class ResearchTypeEntry : MonoBehaviour
{
	public UI2DSprite researchDomainSprite;
	public UILabel researchDomainLabel;
	public UISprite arrowButton;
	public com.lorvolin.proto.ResearchDomain researchDomain;
	/// <summary>
	/// Becomes the tree screen's title; it is set only by Init.
	/// </summary>
	public string title;

	public void Init(com.lorvolin.proto.ResearchDomain domain)
	{
		// A domain without a case here, such as NO_DOMAIN, leaves every field as it was and does
		// not turn the arrow on.
		switch(domain)
		{
			case com.lorvolin.proto.ResearchDomain.HEALING:
				researchDomain = domain;
				researchDomainLabel.text = "Healing";
				title = "Healing Research";
					MSSpriteUtil.instance.SetSprite("researchdomains", "healingresearchgroup", researchDomainSprite);
					arrowButton.gameObject.SetActive(true);
			break;
			
			case com.lorvolin.proto.ResearchDomain.ENHANCING:
				researchDomain = domain;
				researchDomainLabel.text = "Enhancing";
				title = "Enhancing Research";
					MSSpriteUtil.instance.SetSprite("researchdomains", "enhancingresearchgroup", researchDomainSprite);
					arrowButton.gameObject.SetActive(true);
			break;
			
			case com.lorvolin.proto.ResearchDomain.BATTLE:
				researchDomain = domain;
				researchDomainLabel.text = "Battle";
				title = "Battle Research";
					MSSpriteUtil.instance.SetSprite("researchdomains", "battleresearchgroup", researchDomainSprite);
					arrowButton.gameObject.SetActive(true);
			break;
			
			case com.lorvolin.proto.ResearchDomain.ITEMS:
				researchDomain = domain;
				researchDomainLabel.text = "Items";
				title = "Items Research";
					MSSpriteUtil.instance.SetSprite("researchdomains", "itemsresearchgroup", researchDomainSprite);
					arrowButton.gameObject.SetActive(true);
			break;
			
			case com.lorvolin.proto.ResearchDomain.RESOURCES:
				researchDomain = domain;
				researchDomainLabel.text = "Resources";
				title = "Resources Research";
					MSSpriteUtil.instance.SetSprite("researchdomains", "resourcesresearchgroup", researchDomainSprite);
					arrowButton.gameObject.SetActive(true);
			break;
			
			case com.lorvolin.proto.ResearchDomain.TRAPS_AND_OBSTACLES:
				researchDomain = domain;
				researchDomainLabel.text = "Obstacles";
				title = "Obstacles Research";
					MSSpriteUtil.instance.SetSprite("researchdomains", "obstaclesresearchgroup", researchDomainSprite);
					arrowButton.gameObject.SetActive(true);
			break;
		}
	}

	public void OnResearchClick()
	{
		// The screen mode is switched before ResearchTree.Init loads the domain's research and
		// shows the tree screen.
		MSResearchScreen.Instance.GotoResearchTreeScreen();
		MSPopupManager.instance.popups.goonScreen.TopFadeOut();
		ResearchTree.Instance.Init(researchDomain, title);
	}
}
