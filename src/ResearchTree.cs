/*
 * Builds and shows the research tree for one domain. Init groups each research name's current
 * research into rows by tier. It takes node entries from a pool and places them in those rows,
 * then starts a coroutine that draws branches from prerequisites to the nodes that depend on them.
 * Rows are kept by tier and reused across Init calls. BackButtonClicked returns the nodes to the
 * pool, hides the rows and clears the domain, while SetAllOtherGreyMode and ResetTree change how
 * the nodes look.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ResearchTree : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake, so it can only be used after this component's Awake has run;
	/// ResearchTypeEntry reaches the tree through it.
	/// </summary>
	public static ResearchTree Instance;

	public ResearchNodeEntry researchNodeEntryPrefab;
	public UIGrid researchColumnGrid;
	public UIGrid researchRowGrid;
	public MSUIHelper backButton;
	public MSUIHelper helper;
	public List<BottomInfoTab> bottomTabs;
	public BottomInfoTab inActiveTab;
	public UILabel screenTitle;

	SortedList tierList;
	/// <summary>
	/// Row objects keyed by tier, in ascending key order; rows stay here between Init calls and are
	/// only hidden when leaving the screen.
	/// </summary>
	SortedDictionary<int, GameObject> sortedDictionary;
	/// <summary>
	/// Nodes created by the latest Init; ActivateBranches, SetAllOtherGreyMode and ResetTree work
	/// over this list.
	/// </summary>
	List<ResearchNodeEntry> nodeDictionary;

	public ResearchNodeEntry currentSelectedNode;

	/// <summary>
	/// These four widths are derived in Init from researchRowGrid.cellWidth and stay zero until
	/// then; for example, a cellWidth of 100 gives 50, 100, 150 and 200.
	/// </summary>
	public float cellHalfWidth;
	public float cellWidth;
	public float cellOneAndHalfWidth;
	public float cellTwiceWidth;

	private com.lorvolin.proto.ResearchDomain domain = com.lorvolin.proto.ResearchDomain.NO_DOMAIN;
	public com.lorvolin.proto.ResearchDomain currentDomain { get {return domain;} }

	public bool initialized { get; set; }

	void OnEnable()
	{
		MSActionManager.Controls.OnBackButton += OnBackButton;
	}

	void OnDisable()
	{
		MSActionManager.Controls.OnBackButton -= OnBackButton;
	}

	void Awake()
	{
		ResearchTree.Instance = this;
	}

	void InitDataStructures()
	{
		sortedDictionary = new SortedDictionary<int, GameObject>();
		nodeDictionary = new List<ResearchNodeEntry>();

		// The collections are created only once, on the first Init.
		initialized = true;
	}

	void ClearDataStructures()
	{
		// Only the node list is cleared; rows stay in sortedDictionary for reuse.
		nodeDictionary.Clear();
	}

	public void Init(com.lorvolin.proto.ResearchDomain domainEntry, string title)
	{
		CloseBottomTabs();
		domain = domainEntry;

		if(!initialized)
			InitDataStructures();

		ClearDataStructures();

		Dictionary<string, List<com.lorvolin.proto.ResearchProto>> researchTree = MSResearchManager.Instance.ResearchTreeByType[domain];

		ActivateScreen();

		screenTitle.text = title;

		foreach(KeyValuePair<string, List<com.lorvolin.proto.ResearchProto>> entry in researchTree)
		{
			var current = MSResearchManager.Instance.GetCurrentResearchForResearchName(entry.Key);

			// Research names with no current research get no node.
			if(current == null)
				continue;

			int tier = MSResearchManager.Instance.GetTierForResearch(current);

			GameObject row = null;
			// The first node of a tier makes a copy of the researchRowGrid template under the
			// column grid, and later nodes of that tier reuse it.
			if(!sortedDictionary.ContainsKey(tier))
			{
				row = (GameObject) Instantiate(researchRowGrid.gameObject, researchColumnGrid.transform);
				sortedDictionary.Add(tier, row);
			}
			else
				row = sortedDictionary[tier];

			// The row is reactivated here because BackButtonClicked only hides rows.
			row.SetActive(true);
			row.transform.localScale = Vector3.one;
			row.gameObject.name = tier.ToString();

			ResearchNodeEntry node = MSPoolManager.instance.Get(researchNodeEntryPrefab, Vector3.zero, row.transform) as ResearchNodeEntry;
			(node.transform).localScale = Vector3.one;
			node.Init(current);

			// Each row is laid out again after every node is added, and the column is laid out
			// once after the loop.
			row.GetComponent<UIGrid>().Reposition();
			nodeDictionary.Add(node);
		}

		researchColumnGrid.Reposition();

		cellHalfWidth = researchRowGrid.cellWidth * 0.5f;
		cellWidth = researchRowGrid.cellWidth;
		cellOneAndHalfWidth = researchRowGrid.cellWidth + cellHalfWidth;
		cellTwiceWidth = researchRowGrid.cellWidth * 2f;

		// The branches start only after the layout above has set the node positions.
		StartCoroutine("ActivateBranches");
	}

	public void BackButtonClicked()
	{
		// These null checks cover a back press before Init has ever created the collections.
		if(nodeDictionary != null)
		{
			foreach(var node in nodeDictionary)
			{
				node.Pool();
			}
		}

		if(sortedDictionary != null)
		{
			foreach(var row in sortedDictionary)
			{
				row.Value.SetActive(false);
			}
		}

		backButton.FadeOutAndOff();
		DeactivateScreen();
		CloseBottomTabs();

		if(screenTitle != null)
			screenTitle.text = string.Empty;

		// Reset so that currentDomain reads NO_DOMAIN after the screen is left.
		domain = com.lorvolin.proto.ResearchDomain.NO_DOMAIN;
	}

	public void SetAllOtherGreyMode(ResearchNodeEntry activeEntry)
	{
		foreach(var item in nodeDictionary)
		{
			// Matching is by ResearchId, so the active entry and any entry sharing its id keep
			// their mode.
			if(item.AssociatedResearch.ResearchId != activeEntry.AssociatedResearch.ResearchId)
			{
				item.SetModeAccordingToSelected(activeEntry);
			}
		}
	}

	public void OpenBottomTab(ResearchNodeEntry entry)
	{
		inActiveTab.Init(entry);
	}

	public void ResetTree()
	{
		if (currentSelectedNode != null) {
		}
		if(nodeDictionary != null)
		{
			foreach(var item in nodeDictionary)
			{
				item.SetNormal();
			}
		}

		CloseBottomTabs();
	}

	public void CloseBottomTabs()
	{
		if(bottomTabs != null)
		{
			foreach(var tab in bottomTabs)
			{
				tab.CloseTab();
			}
		}	
	}

	public void DeactivateScreen()
	{
		if(helper != null)
			helper.FadeOutAndOff();
	}

	public void ActivateScreen()
	{
		helper.TurnOn();
		helper.FadeIn();
		backButton.TurnOn();
		backButton.FadeIn();
	}	

	public void StartResearchForNode(ResearchNodeEntry entry)
	{

	}

	public void GetNodeForResearchName(string Name)
	{

	}

	void OnBackButton()
	{
		#region Check and close screen
		// The back press is handled only in PICK_RESEARCH mode; other modes are ignored here.
		if(MSResearchScreen.Instance.subScreenMode == GoonSubScreenMode.PICK_RESEARCH)
		{
			backButton.FadeOutAndOff();
			MSResearchScreen.Instance.GotoResearchDomainScreen();
			BackButtonClicked();
		}
		#endregion
	}

	IEnumerator ActivateBranches()
	{
		// Works through one node per frame. A prerequisite is matched by comparing a node's label
		// text with the prerequisite's Name, and the first match draws a branch to the dependent
		// node. Prerequisites with no node in this tree are skipped.
		for (int i = 0; i < nodeDictionary.Count; i++) 
		{
			var node = nodeDictionary[i];
			if (node.PreReqResearchProto != null && node.PreReqResearchProto.Count > 0)
			{
				foreach(com.lorvolin.proto.ResearchProto proto in node.PreReqResearchProto)
				{
					var entry = nodeDictionary.Find(item => item.researchName.text.Equals(proto.Name));
					if(entry != null)
					{
						entry.ActivateBranch(node);
					}

				}
			}
			yield return null;
		}
	}
}
