/*
 * One node of the research tree. Init reads the node's state from MSResearchManager: unlocked, in
 * progress, current level and max level. Locked nodes are drawn grey with a lock, and in-progress
 * nodes show a progress dial and countdown. The first Init subscribes the node to research start
 * and complete events. A complete event whose Name matches re-runs Init, and a matching start
 * event shows progress. A parent node's ActivateBranch picks a branch sprite from the child's
 * horizontal offset and records the parent and that branch in the child's parents dictionary.
 * Selecting a locked node walks these links upward, darkening ancestors and marking the branches
 * that connect them.
 */
using UnityEngine;
using System.Collections;
using com.lorvolin.proto;
using System.Collections.Generic;

public class ResearchNodeEntry : MonoBehaviour, MSPoolable
{
	/// <summary>
	/// Matched against research events by Name, so any level of the same research triggers a
	/// refresh.
	/// </summary>
	private ResearchProto research;
	/// <summary>
	/// Set at the end of Init. Other nodes read it through IsInPreReq.
	/// </summary>
	private List<ResearchProto> preReqResearchProto;
	/// <summary>
	/// Chooses blue or red on selection, and blue or grey in SetNormal.
	/// </summary>
	private bool unlocked; 
	/// <summary>
	/// While true, Update refreshes the countdown every frame.
	/// </summary>
	private bool isActive;
	public UIWidget thisWidget;
	
	public UI2DSprite researchNodeIcon;
	public UILabel  researchName;
	public GameObject rankContainer;
	public UILabel  researchRank;
	public UILabel  researchTimeRemaining;
	public UISprite researchNodeDial;
	public UISprite researchNodeDialBg;
	public UISprite researchProgressDial;
	public UISprite lockSprite;
	public string   rankString;
	public MSTimer  timer;
	ResearchProto currentLevelResearchProto;
	ResearchProto maxLevelResearchProto;
	/// <summary>
	/// Nine branch objects. ActivateBranch turns on one per child, and Pool turns all of them off.
	/// </summary>
	public Branch leftBranch;
	public Branch leftBigBranch;
	public Branch leftVeryBigBranch;
	public Branch leftVeryVeryBigBranch;
	public Branch rightBranch;
	public Branch rightBigBranch;
	public Branch rightVeryBigBranch;
	public Branch rightVeryVeryBigBranch;
	public Branch centerBranch;
	public Color darkLineColor;
	public Color lightLineColor;
	long timeOfPurchase;
	long timeRequired;

	public ResearchProto AssociatedResearch{
		get{
			return research;
		} 
		private set{
			research = value;
		}
	}

	/// <summary>
	/// Key is a parent node, value is that parent's branch leading to this node. Dictionary.Add
	/// throws if the same parent is linked twice before Pool clears it.
	/// </summary>
	Dictionary<ResearchNodeEntry, Branch> parents;

	public ResearchProto CurrentLevelResearchProto{
		get { return currentLevelResearchProto; }
	}
	
	public ResearchProto MaxLevelResearchProto{
		get{ return maxLevelResearchProto; }
	}
	
	/// <summary>
	/// Asks the manager on every read; nothing is cached.
	/// </summary>
	public ResearchProto Successor{
		get{ return MSResearchManager.Instance.GetSuccessor(research); }
	}

	public ResearchProto Predecessor{
		get { return MSResearchManager.Instance.GetPredeccessor (research);}
	}

	public GameObject GetPlateGameObject {
		get {
			return researchNodeDial.gameObject;
		}
	}
	
	public List<ResearchProto> PreReqResearchProto {
		get{
			return preReqResearchProto;
		}
	}

	private ResearchNodeEntry _prefab;
	private GameObject gameObj;
	private Transform trans;
	public GameObject gObj {
		get { return gameObject; }
	}

	public Transform transf {
		get { return transform; }
	}
	
	public MSPoolable prefab {
		set { _prefab = value as ResearchNodeEntry; }
		get { return this;}
	}

	public bool initialized = false;
	/// <summary>
	/// Runs once per instance because initialized stays true. A pooled node that is reused is
	/// therefore not subscribed twice. The dictionary created here replaces any parents added
	/// earlier.
	/// </summary>
	private void InitializeCallbacks() {
		MSActionManager.Research.OnResearchStart += OnResearchStart;
		MSActionManager.Research.OnResearchComplete += OnResearchComplete;
		parents = new Dictionary<ResearchNodeEntry, Branch>();
		initialized = true;
	}

	public void AddToParent (ResearchNodeEntry parentNode, Branch branch) {

		if (parents == null) {
			parents = new Dictionary<ResearchNodeEntry, Branch>();
		}
		parents.Add(parentNode, branch);

	}

	void OnDestroy ()
	{
		// Unsubscribing keeps the shared events from calling back into a destroyed node.
		MSActionManager.Research.OnResearchStart -= OnResearchStart;
		MSActionManager.Research.OnResearchComplete -= OnResearchComplete;
	}
	
	/// <summary>
	/// Also called from OnResearchComplete to redraw the node with the finished proto.
	/// </summary>
	public void Init (ResearchProto proto)
	{
		if(!initialized)
			InitializeCallbacks ();
		thisWidget = GetComponent<UIWidget>();
		researchName.text = proto.Name;
		// Once the sprite is set, the icon is fitted inside the dial.
		MSSpriteUtil.instance.SetSprite ("researchtreeicons", MSUtil.StripExtensions (proto.IconImgName), researchNodeIcon, 1f, 
                                        () => {
			MSSpriteUtil.instance.FitIn(researchNodeIcon, researchNodeDial, 20);
		});

		gameObject.name = proto.Priority.ToString();
		// Resets to the default look first, so a node that is re-initialised or reused does not
		// keep an earlier mode.
		researchProgressDial.gameObject.SetActive (false);
		researchTimeRemaining.gameObject.SetActive (false);
		researchNodeDial.gameObject.SetActive (true);
		researchNodeDial.spriteName = "lightresearchcircle";
		researchNodeDialBg.gameObject.SetActive (false);

		research = proto;

		isActive = MSResearchManager.Instance.IsActive(proto);

		unlocked = MSResearchManager.Instance.IsResearchUnlocked(proto);
		
		currentLevelResearchProto = MSResearchManager.Instance.GetCurrentResearchForResearchProto(proto);
		maxLevelResearchProto = MSResearchManager.Instance.GetMaxLevelResearch(proto);

		researchRank.text = currentLevelResearchProto.Level + "/" + maxLevelResearchProto.Level;
		// Uses the successor's Level, not the current level shown in researchRank.
		rankString = "Rank " + Successor.Level;

		// The lock is hidden first so a re-Init after unlocking clears it. The locked state takes
		// priority, so a locked node never shows progress.
		lockSprite.gameObject.SetActive(false);
		if (!unlocked) {
			SetGreyMode(1f);
			lockSprite.gameObject.SetActive(true);
		}
		else if (isActive) {
			ActivateProgress();
		}

		preReqResearchProto = MSResearchManager.Instance.GetPrereqResearchProto(research);
	}



	public MSPoolable Make (Vector3 origin) {
		ResearchNodeEntry entry = Instantiate (this, origin, Quaternion.identity) as ResearchNodeEntry;
		entry.prefab = this;
		return entry;
	}

	/// <summary>
	/// Every branch is deactivated here; parents is cleared so the node can be linked again after
	/// reuse.
	/// </summary>
	public void Pool() {
		leftBranch.Deactivate();
		rightBranch.Deactivate ();
		centerBranch.Deactivate ();
		leftBigBranch.Deactivate();
		leftVeryBigBranch.Deactivate();
		leftVeryVeryBigBranch.Deactivate();
		rightBigBranch.Deactivate();
		rightVeryBigBranch.Deactivate();
		rightVeryVeryBigBranch.Deactivate();
		parents.Clear ();
		MSPoolManager.instance.Pool (this);
	}

	/// <summary>
	/// Reads the manager's single timeLeft rather than a per-node time. Once it is zero or below,
	/// the dial and countdown are hidden and the rank shows again.
	/// </summary>
	void Update ()
	{
		if (isActive) {
			if(MSResearchManager.Instance.timeLeft > 0){
				researchTimeRemaining.text = MSUtil.TimeStringShort(MSResearchManager.Instance.timeLeft);
			}
			else{
				DeactivateProgress();
				isActive = false;
			}
		}
	}

	/// <summary>
	/// The order matters. The node is marked selected, the tree greys every other node, and then
	/// this node is coloured. For a locked node, each parent starts a HighlightBranch coroutine and
	/// its connecting branch is marked, so the whole ancestor chain lights up. The bottom tab opens
	/// last.
	/// </summary>
	public void OnNodeSelect ()
	{
		ResearchTree.Instance.currentSelectedNode = this;
		thisWidget.alpha = 1f;
		researchNodeDial.gameObject.SetActive(true);

		ResearchTree.Instance.SetAllOtherGreyMode (this);

		if (unlocked) {
			SetBlueMode (1f);
		}else{
			SetRedMode(1f);
			foreach(KeyValuePair<ResearchNodeEntry, Branch> parent in parents) {
				StartCoroutine(parent.Key.HighlightBranch());
				parent.Value.SetHeirarchyMode();
			}
			researchNodeDial.spriteName = "cantresearchtapped";
		}

			
		ResearchTree.Instance.OpenBottomTab (this);
	}

	/// <summary>
	/// The entry argument is ignored; the node always turns grey.
	/// </summary>
	public void SetModeAccordingToSelected(ResearchNodeEntry entry) {
		SetGreyMode(1f);
	}

	/// <summary>
	/// Compares by Name only, so a prerequisite of any level counts. Returns false when entry's
	/// list is empty.
	/// </summary>
	public bool IsInPreReq(ResearchNodeEntry entry) {
		foreach (ResearchProto p in entry.preReqResearchProto) {
			if(p.Name == research.Name)
				return true;
		}
		return false;
	}

	public bool IsUnlocked(){
		return unlocked;
	}


	
	public bool IsActive ()
	{
		return isActive;
	}
	
	/// <summary>
	/// Three cases. An unlocked node turns blue. A locked node that is currently selected lowlights
	/// its own ancestor chain. Any other node turns grey.
	/// </summary>
	public void SetNormal ()
	{
		if (unlocked) {
			SetBlueMode (1f);
		} else if (ResearchTree.Instance.currentSelectedNode != null && ResearchTree.Instance.currentSelectedNode.Equals (this)) {
			StartCoroutine(LowlightBranch());
		} else {
			SetGreyMode (1f);
		}
	}

	public void ActivateProgress(){
		isActive = true;
		researchProgressDial.gameObject.SetActive (true);
		rankContainer.SetActive (false);
		researchTimeRemaining.gameObject.SetActive (true);
	}

	public void DeactivateProgress(){
		isActive = false;
		researchProgressDial.gameObject.SetActive (false);
		rankContainer.SetActive (true);
		researchTimeRemaining.gameObject.SetActive (false);
	}

	/// <summary>
	/// The modes do not all set the same fields. For example, SetDarkMode leaves the icon colour
	/// untouched, and only SetBlueMode sets the dial colour. The final look can therefore depend on
	/// the mode applied before.
	/// </summary>
	public void SetGreyMode(float alpha){
		thisWidget.alpha = alpha;
		researchNodeIcon.color = new Color32 (0, 0, 0, 255);
		researchName.color = new Color32 (99, 99, 99, 255);
		researchRank.color = new Color32(99, 99, 99, 255);
		researchNodeDial.spriteName = "lightresearchcircle";
		researchTimeRemaining.color = new Color32 (99, 99, 99, 255);
		researchNodeDialBg.color = new Color32 (99, 99, 99, 255);
		researchProgressDial.color = new Color32 (99, 99, 99, 255);
	}

	public void SetDarkMode(float alpha){
		thisWidget.alpha = alpha;
		if(unlocked)
			researchName.color = new Color32 (42, 180, 232, 255);
		else
			researchName.color = new Color32 (85, 85, 85, 255);
		researchRank.color = new Color32(99, 99, 99, 255);

		researchTimeRemaining.color = new Color32 (99, 99, 99, 255);
		researchNodeDial.spriteName = "darkresearchcircle";
		researchNodeDialBg.color = new Color32 (255, 255, 255, 255);
		researchProgressDial.color = new Color32 (99, 99, 99, 255);
	}

	public void SetRedMode(float alpha){
		thisWidget.alpha = alpha;
		researchNodeIcon.color = new Color32 (99, 99, 99, 255);
		researchName.color = new Color32 (85, 85, 85, 255);
		researchRank.color = new Color32(99, 99, 99, 255);
		researchTimeRemaining.color = new Color32 (99, 99, 99, 255);
		researchNodeDial.spriteName = "cantresearchtapped";
		researchNodeDialBg.color = new Color32 (255, 255, 255, 255);
		researchProgressDial.color = new Color32 (99, 99, 99, 255);
	}

	public void SetBlueMode(float alpha){
		thisWidget.alpha = alpha;
		researchNodeIcon.color = new Color32 (255, 255, 255, 255);
		researchName.color = new Color32 (42, 180, 232, 255);
		researchRank.color = new Color32(85, 85, 85, 255);
		researchTimeRemaining.color = new Color32 (82, 187, 4, 255);
		researchNodeDial.color = new Color32 (255, 255, 255, 255);
		researchNodeDial.spriteName = "canresearchclickedborder";
		researchNodeDialBg.color = new Color32 (255, 255, 255, 255);
		researchProgressDial.color = new Color32 (255, 255, 255, 255);
	}

	public void OnResearchComplete (ResearchProto proto)
	{
		if (proto.Name.Equals(research.Name)) {
			Init (proto);
		}
	}

	public void OnResearchStart (ResearchProto proto)
	{
		if (proto.Name.Equals(research.Name)) {
			ActivateProgress();
		}
	}

	/// <summary>
	/// The branch is chosen by the horizontal offset of the child node, matched within 0.1 to the
	/// tree's half, full, one-and-a-half and twice cell widths. A negative offset picks the left set.
	/// </summary>
	public void ActivateBranch (ResearchNodeEntry entry){
		// Worked example with cellHalfWidth 50 and cellWidth 100: a child at relative x -100 gives
		// distanceAbs 100, so four is true and the branch is leftBigBranch. An offset matching
		// none of the widths links nothing. An offset between -0.1 and 0 still picks centerBranch
		// through the negative path.
		float distance = entry.transform.localPosition.x - transform.localPosition.x;
		float distanceAbs = Mathf.Abs(distance);
		bool zero = distanceAbs < 0.1f;
		bool two = Mathf.Abs( distanceAbs - ResearchTree.Instance.cellHalfWidth) < 0.1f;
		bool four = Mathf.Abs( distanceAbs - ResearchTree.Instance.cellWidth) < 0.1f;
		bool six = Mathf.Abs( distanceAbs - ResearchTree.Instance.cellOneAndHalfWidth) < 0.1f;
		bool eight = Mathf.Abs( distanceAbs - ResearchTree.Instance.cellTwiceWidth) < 0.1f;

		if (distance >= 0) {
			if (zero) {
                entry.AddToParent(this, centerBranch);
				centerBranch.Activate();
			} else if (two) {
                entry.AddToParent(this, rightBranch);
				rightBranch.Activate();
			} else if (four) {
                entry.AddToParent(this, rightBigBranch);
				rightBigBranch.Activate();
			} else if (six) {
                entry.AddToParent(this, rightVeryBigBranch);
				rightVeryBigBranch.Activate();
			} else if (eight) {
                entry.AddToParent(this, rightVeryVeryBigBranch);
				rightVeryVeryBigBranch.Activate();
			}
			
		} else if (distance < 0) {
			if (zero) {
                entry.AddToParent(this, centerBranch);
				centerBranch.Activate();
			} else if (two) {
                entry.AddToParent(this, leftBranch);
				leftBranch.Activate();
			} else if (four) {
                entry.AddToParent(this, leftBigBranch);
				leftBigBranch.Activate();
			} else if (six) {
                entry.AddToParent(this, leftVeryBigBranch);
				leftVeryBigBranch.Activate();
			} else if (eight) {
                entry.AddToParent(this, leftVeryVeryBigBranch);
				leftVeryVeryBigBranch.Activate();
			}
		}


	}

	/// <summary>
	/// Each node darkens itself, then starts the same coroutine on each of its parents, waiting one
	/// frame between parents. This recursion spreads up to nodes that have no parents. The
	/// coroutines run on the parent nodes, so disabling a parent stops its part of the chain.
	/// </summary>
	public IEnumerator HighlightBranch () {
		SetDarkMode(1f);
		foreach(KeyValuePair<ResearchNodeEntry, Branch> parentNode in parents) {
			StartCoroutine(parentNode.Key.HighlightBranch());
			parentNode.Value.SetHeirarchyMode();
			yield return null;
		}
	}

	/// <summary>
	/// Mirror of HighlightBranch: nodes turn grey and connecting branches return to normal mode.
	/// </summary>
	public IEnumerator LowlightBranch () {
		SetGreyMode(1f);
		foreach(KeyValuePair<ResearchNodeEntry, Branch> parentNode in parents) {
			StartCoroutine(parentNode.Key.LowlightBranch());
			parentNode.Value.SetnormalMode();
			yield return null;
		}
	}

	private void HighlightActiveBranches () {
		if(centerBranch.gameObject.activeInHierarchy) {
			centerBranch.SetHeirarchyMode();
		}
		
		if(leftBranch.gameObject.activeInHierarchy) {
			leftBranch.SetHeirarchyMode();
		}
		
		if(leftBigBranch.gameObject.activeInHierarchy) {
			leftBigBranch.SetHeirarchyMode();
		}
		
		if(leftVeryBigBranch.gameObject.activeInHierarchy) {
			leftVeryBigBranch.SetHeirarchyMode();
		}
		
		if(leftVeryVeryBigBranch.gameObject.activeInHierarchy) {
			leftVeryVeryBigBranch.SetHeirarchyMode();
		}
		
		if(rightBranch.gameObject.activeInHierarchy) {
			rightBranch.SetHeirarchyMode();
		}
		
		if(rightBigBranch.gameObject.activeInHierarchy) {
			rightBigBranch.SetHeirarchyMode();
		}
		
		if(rightVeryBigBranch.gameObject.activeInHierarchy) {
			rightVeryBigBranch.SetHeirarchyMode();
		}
		
		if(rightVeryVeryBigBranch.gameObject.activeInHierarchy) {
			rightVeryVeryBigBranch.SetHeirarchyMode();
		}
	}

	private IEnumerator UnhighlightActiveBranches () {
		if(centerBranch.gameObject.activeInHierarchy) {
			centerBranch.SetnormalMode();
		}
		
		if(leftBranch.gameObject.activeInHierarchy) {
			leftBranch.SetnormalMode();
		}
		
		if(leftBigBranch.gameObject.activeInHierarchy) {
			leftBigBranch.SetnormalMode();
		}
		
		if(leftVeryBigBranch.gameObject.activeInHierarchy) {
			leftVeryBigBranch.SetnormalMode();
		}
		
		if(leftVeryVeryBigBranch.gameObject.activeInHierarchy) {
			leftVeryVeryBigBranch.SetnormalMode();
		}
		
		if(rightBranch.gameObject.activeInHierarchy) {
			rightBranch.SetnormalMode();
		}
		
		if(rightBigBranch.gameObject.activeInHierarchy) {
			rightBigBranch.SetnormalMode();
		}
		
		if(rightVeryBigBranch.gameObject.activeInHierarchy) {
			rightVeryBigBranch.SetnormalMode();
		}
		
		if(rightVeryVeryBigBranch.gameObject.activeInHierarchy) {
			rightVeryVeryBigBranch.SetnormalMode();
		}
		yield return null;
	}


}
