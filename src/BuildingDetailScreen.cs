/*
 * Shows a detail panel for a building's upgrade levels, filled with pooled TaskLevelEntry rows.
 * Init fades the panel in, slides the central panel left, fills the title, icon and level text,
 * then adds one row per upgrade. The back button click or the global back control pools the rows,
 * slides the central panel home and fades out. entrysList only empties in Reset.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuildingDetailScreen : MonoBehaviour
{
    public MSUIHelper backButton;
    public static BuildingDetailScreen Instance;
    public MSUIHelper helper;
    public UI2DSprite reseachIcon;
    public UI2DSprite reseachIconFrame;
    public UILabel researchName;
    public UILabel reseachLevel;
    public UILabel detailScreenTitle;
    public UIGrid levelEntryGrid;
    public TaskLevelEntry levelEntryPrefab;
    public GameObject centralPanel;
    /// <summary>
    /// Created by InitInstance, so it stays null until the first Init.
    /// </summary>
    private List<TaskLevelEntry> entrysList;
    private bool initialized;
    private MSFullBuildingProto associtedBuilding;

    private void Awake() => Instance = this;

    /// <summary>
    /// The handler is removed in OnDisable, so the back control only reaches an enabled screen.
    /// </summary>
    private void OnEnable() => MSActionManager.Controls.OnBackButton += OnBackButton;

    private void OnDisable() => MSActionManager.Controls.OnBackButton -= OnBackButton;

    public void InitInstance()
    {
      // Guard keeps a second call from replacing the list and losing track of rows already taken
      // from the pool.
      if (initialized)
        return;
      Instance = this;
      entrysList = new List<TaskLevelEntry>();
      initialized = true;
    }

    public void Init(MSFullBuildingProto building, MSFullBuildingProto.Properties property, string name, int completedLevel = 0, int maxLevel = 0)
    {
      associtedBuilding = building;
      ActivateScreen();
      TweenPosition.Begin(centralPanel, 0.3f, new Vector3(-814f, 0.0f, 0.0f));
      // Must run before the loop below adds to entrysList.
      if (!initialized)
        InitInstance();
      detailScreenTitle.text = $"{name} Details";
      researchName.text = building.structInfo.Name;
      Sprite buildingSprite = MSSpriteUtil.instance.GetBuildingSprite(building.structInfo.ImgName);
      reseachIcon.sprite2D = buildingSprite;
      reseachIcon.MakePixelPerfect();
      MSSpriteUtil.instance.FitIn(reseachIcon, reseachIconFrame, 0);
      List<MSFullBuildingProto> allUpgradesForBuilding = MSWhiteboard.getAllUpgradesForBuilding(building);
      // Ascending level puts the grid in upgrade order, e.g. levels 3,1,2 become 1,2,3.
      allUpgradesForBuilding.Sort(new System.Comparison<MSFullBuildingProto>((z1, z2) => z1.structInfo.Level.CompareTo(z2.structInfo.Level)));
      reseachLevel.text = $"{completedLevel}/{maxLevel}";
      // Next level to finish, e.g. completedLevel 2 gives 3; every row gets the same value.
      int num = completedLevel + 1;
      foreach (MSFullBuildingProto fullBuildingProto in allUpgradesForBuilding)
      {
        // Level 0 gets no row.
        if (fullBuildingProto.structInfo.Level != 0)
        {
          TaskLevelEntry taskLevelEntry = MSPoolManager.instance.Get(levelEntryPrefab, Vector3.zero, levelEntryGrid.transform) as TaskLevelEntry;
          // Pooled objects may keep an old position and scale.
          taskLevelEntry.transf.localPosition = Vector3.zero;
          taskLevelEntry.transf.localScale = Vector3.one;
          // The flag compares against the passed building, so it is the same for every row.
          taskLevelEntry.Init(fullBuildingProto, property, completedLevel == building.structInfo.Level, num);
          entrysList.Add(taskLevelEntry);
        }
      }
      levelEntryGrid.Reposition();
    }

    public void OnBackButtonClicked()
    {
      // Passing null pools the rows only; the tween below moves the central panel.
      Reset(null);
      TweenPosition.Begin(centralPanel, 0.3f, new Vector3());
      DeactivateScreen();
    }

    public void Reset(GameObject panelToReset)
    {
      if (entrysList != null)
      {
        foreach (TaskLevelEntry entrys in entrysList)
          entrys.Pool();
        entrysList.Clear();
      }
      if (!(panelToReset != null))
        return;
      panelToReset.transform.localPosition = Vector3.zero;
    }

    public void DeactivateScreen() => helper.FadeOutAndOff();

    public void ActivateScreen()
    {
      helper.TurnOn();
      helper.FadeIn();
      backButton.TurnOn();
      backButton.FadeIn();
    }

    private void OnBackButton()
    {
      OnBackButtonClicked();
      // Unlike a click, the back control also hides the back button.
      backButton.FadeOutAndOff();
    }
}
