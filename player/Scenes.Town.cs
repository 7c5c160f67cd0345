// The town area's part of TownScene: the dungeon map and the town's ways into battle.
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// The town's way into battle: the dungeon map (MSMapManager, its MSTaskMap placing, once the
    /// start-up's data is in, an entry for each stage's task, tapped to enter it), and the button that
    /// offers to resume a battle left unfinished (MSLoadSavedTask, with its badge).
    /// </summary>
    static void Dungeons()
    {
        GameObject dungeons = new GameObject("Dungeons");
        Replace(dungeons.AddComponent<MSMapManager>(), "taskMap", dungeons.AddComponent<MSTaskMap>());
        UILabel resume = Add<UILabel>(dungeons, "ResumeBattle");
        resume.text = "Resume Battle";
        resume.gameObject.AddComponent<MSLoadSavedTask>();
    }
}
