// The core state's part of TownScene: the HUD's list of running timers, with the row prefab that it
// makes copies of (a row's progress bar carries its bar and sprite; a row's widget gives its height).
using UnityEngine;

public static partial class Scenes
{
    static void RunningTimers(Transform hud)
    {
        MSAllRunningTimersList list = Add<MSAllRunningTimersList>(hud, "RunningTimers");
        MSRunningTimerCell row = PrefabFrom<MSRunningTimerCell>(list, "RunningTimerCellPrefab", "Prefabs/RunningTimerCell");
        if (!FirstUse(row)) return;
        row.gameObject.AddComponent<UIWidget>().height = 50;
        GameObject bar = Field<GameObject>(row, "progressBar");
        bar.AddComponent<UIProgressBar>();
        bar.AddComponent<UISprite>();
    }
}
