using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Battles as the player fights them: entered from the town, gems swapped by two taps, to the end.</summary>
public class CombatTests : GameTest
{
    /// <summary>
    /// Colour index the tests paint for water gems. Paint takes raw indices, so other colours
    /// appear below as bare numbers, such as 3 for the light gems that charge Sparky's skill.
    /// </summary>
    const int Water = 2;

    /// <summary>
    /// Both properties read the singleton again on every use instead of keeping it, so after
    /// RestartAndResume they reach whichever instance is current then.
    /// </summary>
    PZCombatManager Combat { get { return PZCombatManager.instance; } }
    PZPuzzleManager Board { get { return PZPuzzleManager.instance; } }

    /// <summary>
    /// Fails with the path in the message when nothing is at that path or when UICamera.Tap returns
    /// false. FindByPath also returns inactive objects, so this check is the only thing that stops
    /// a tap on something hidden.
    /// </summary>
    void Tap(string path)
    {
        GameObject go = EngineHost.FindByPath(path);
        Assert.True(go != null && UICamera.Tap(go), "nothing to tap at " + path);
    }

    /// <summary>Enters the task's dungeon from the town and waits for the first move (after the first fight's
    /// skill tutorial: its two dialogues and the enemy's skill button tapped).</summary>
    void EnterDungeon()
    {
        // Server edits made by a test before this call are what the town and the battle are built
        // from.
        StartCity();
        // The town's Grub Cave object starts task 1; the first test checks this through the
        // BeginDungeonRequestProto that was sent.
        Tap("Dungeons/Grub Cave");
        Assert.True(WaitFor(() => Combat.CanMove(), 3000), "the battle did not start");
        // The tutorial comes before the reseed, so the tutorial's own frames do not change which
        // gems fall later.
        SkillTutorial();
        // the board's refills from here on are the same whatever the start drew before
        EngineHost.Reseed();
    }

    /// <summary>The first dungeon's first fight teaches the enemy's skill: its two dialogues and the enemy's
    /// skill button are tapped.</summary>
    void SkillTutorial()
    {
        // Only the first enemy of the first dungeon (monster 10111), and only while a dungeon is
        // loaded on the whiteboard, has the tutorial. Any other battle skips straight to the final
        // wait. The three steps are tapped in this fixed order: right dialogue, enemy skill
        // button, left dialogue.
        if (Combat.activeEnemy.monster.monster.MonsterId == 10111 && MSWhiteboard.loadedDungeon != null)
            foreach (string step in new[] { "Battle/rightDialogueUI/clickbox", "Battle/EnemySkill", "Battle/leftDialogueUI/clickbox" })
            {
                // Waits until the tutorial's current UI is exactly the object at the step's path,
                // so each tap lands on the step the tutorial is showing and not on one still to
                // come.
                Assert.True(WaitFor(() => MSTutorialManager.instance.currUi == EngineHost.FindByPath(step)), "no tutorial step at " + step);
                Tap(step);
            }
        // Runs for every battle; it passes at once when no tutorial is running.
        Assert.True(WaitFor(() => !MSTutorialManager.instance.inTutorial));
    }

    /// <summary>A finger swaps two gems: a tap on each.</summary>
    void Swap(int x1, int y1, int x2, int y2)
    {
        // Board gems are named "Gem x,y" after their cell, so the path picks the gem that
        // currently sits at that cell.
        Tap("Battle/Board/Gem " + x1 + "," + y1);
        Tap("Battle/Board/Gem " + x2 + "," + y2);
    }

    /// <summary>
    /// The tests wait on this before they paint or swap, so that no tap is made while the board is
    /// still locked.
    /// </summary>
    bool Ready { get { return Combat.CanMove() && Board.swapLock == 0; } }

    /// <summary>Colours the board so that no line stands, then applies the given colours.</summary>
    void Paint(params (int x, int y, int color)[] cells)
    {
        // The base colour is applied to every cell, so whatever the board held before, including
        // bombs or special gems, is replaced.
        foreach (PZGem gem in Board.board)
        {
            // Each gem is turned back into a normal gem first, so a painted colour never sits on a
            // rocket, molotov or bomb left over from an earlier move.
            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
            // (x + 2y) mod 6 steps by 1 along a row and by 2 up a column. Any three cells in a row
            // get three different colours, and so do any three in a column (offsets 0, 2, 4). Row
            // 7, for example, reads 2,3,4,5,0,1,2,3 and column 0 reads 0,2,4,0,2,4,0,2.
            gem.colorIndex = (gem.boardX + 2 * gem.boardY) % 6;
        }
        // The overrides are applied after the base pattern. For example, (1,7) has base colour (1
        // + 14) mod 6 = 3 and is set to 2.
        foreach (var (x, y, color) in cells) Board.board[x, y].colorIndex = color;
        // Every gem is refreshed only after the whole board has its final colours.
        foreach (PZGem gem in Board.board) gem.Refresh();
    }

    /// <summary>One water line in the top row: the gem at (2,6) swapped up next to two waters.</summary>
    void WaterMove()
    {
        // The wait covers the settling of the previous move, which lets this helper be called
        // several times in a row.
        Assert.True(WaitFor(() => Ready, 3000));
        // The base pattern already puts water at (0,7), since (0 + 14) mod 6 = 2. Painting (1,7)
        // and (2,6) and then swapping (2,6) up to (2,7) makes the row 7 cells x = 0, 1, 2 all
        // water. The cell (3,7) has colour 5, so the line stays at three.
        Paint((1, 7, Water), (2, 6, Water));
        Swap(2, 6, 2, 7);
    }

    /// <summary>Plays moves (any swap that makes a line) until the condition holds.</summary>
    void PlayUntil(System.Func<bool> done, int frames = 20000)
    {
        // Ends as soon as done() holds, or after the frame budget is spent; the assertion at the
        // end fails the test in the second case.
        for (int i = 0; i < frames && !done(); i++)
        {
            // A move is made only when the board is ready; otherwise the frame just runs, so
            // animations and the enemy's turn go on between moves.
            if (Ready)
            {
                // When FindMove finds nothing it still returns the two bottom-left gems, and those
                // are swapped.
                var (a, b) = FindMove();
                Swap(a.boardX, a.boardY, b.boardX, b.boardY);
            }
            EngineHost.RunFrame();
            if (i % 20 == 0) System.Threading.Thread.Sleep(1);
        }
        Assert.True(done());
    }

    /// <summary>
    /// The battle counts as over once the win/lose popup's object is active; both winning and
    /// losing show it.
    /// </summary>
    bool Ended { get { return Combat.winLosePopup.gameObject.activeSelf; } }

    [Fact]
    public void DungeonEnteredFromTheTownIsFoughtToItsEndAndTheTownShowsAgain()
    {
        EnterDungeon();
        // Exactly one begin request must have been sent, and it must be for task 1.
        Assert.Equal(1, Sent<BeginDungeonRequestProto>().Single().TaskId);
        Assert.Equal("Sgt. Green", Combat.activeEnemy.nameLabel.text);
        Assert.Equal("ENEMY 1/2", Combat.enemyCountLabel.text);
        Assert.Equal("Sparky", Combat.activePlayer.nameLabel.text);
        // The board is 8 by 8, the cells that Paint and FindMove index, and every cell holds a
        // gem.
        Assert.Equal(64, Board.board.Cast<PZGem>().Count(g => g != null));

        PlayUntil(() => Ended);
        Assert.Equal("YOU WON!", Combat.winLosePopup.titleLabel.text);
        Assert.True(WaitFor(() => Sent<EndDungeonRequestProto>().Any()));
        EndDungeonRequestProto end = Sent<EndDungeonRequestProto>().Single();
        Assert.True(end.UserWon);
        // The server's cash is the starting 5000 plus this task's 150 reward.
        Assert.Equal(5000 + 150, server.Player.Sender.Cash);
        Assert.Contains(server.Player.CompletedTasksList, t => t.TaskId == 1);

        Tap("Battle/WinLosePopup/DoneButton");
        // One frame lets the return to the town take effect before the scene type is checked.
        EngineHost.RunFrame();
        Assert.Equal(MSWhiteboard.SceneType.CITY, MSWhiteboard.currSceneType);
        Assert.False(EngineHost.FindByPath("Battle").activeSelf);
        // activeInHierarchy is checked because the dungeon's parent must also be showing again.
        Assert.True(EngineHost.FindByPath("Dungeons/Grub Cave").activeInHierarchy);
    }

    [Fact]
    public void SwapsThatMakeLinesDamageTheEnemyByTheGemsColourAgainstItsElement()
    {
        EnterDungeon();
        PZCombatUnit grub = Combat.activeEnemy;
        // The first enemy starts with 80 health, which is why the later checks compare against 80.
        Assert.Equal(80, grub.health);
        // One WaterMove for every move in a turn, so the player's whole turn is spent on three-gem
        // water lines.
        for (int move = 0; move < PZCombatManager.MOVES_PER_TURN; move++) WaterMove();
        Assert.True(WaitFor(() => grub.health < 80, 3000));
        // three lines of three water gems: Sparky's 10 water damage each, halved against earth
        Assert.Equal(80 - 3 * 3 * 10 / 2, grub.health);
        // The health label shows "current/80" and follows the unit's health.
        Assert.Equal(grub.health + "/80", grub.healthLabel.text);
    }

    PZCombatUnit DungeonAgainstTheBoss()
    {
        // Drops the first stage of task 1, so the first fight is against the boss stage with Roid
        // Rage.
        server.TaskStages[1] = server.TaskStages[1].Skip(1).ToList();
        EnterDungeon();
        Assert.Equal("Roid Rage", Combat.activeEnemy.monster.defensiveSkill.Name);
        return Combat.activePlayer;
    }

    [Fact]
    public void AnEnemysRoidRageDoublesItsAttacksUntilItRunsOut()
    {
        PZCombatUnit player = DungeonAgainstTheBoss();
        for (int move = 0; move < PZCombatManager.MOVES_PER_TURN; move++) WaterMove();
        // Waits for the enemy's turn, whose hit is the first damage the player takes.
        Assert.True(WaitFor(() => player.health < 100, 5000));
        // the boss hits for its earth damage 8, five orbs' worth, times its stage multiplier 1.2: 48, doubled
        Assert.Equal(100 - 2 * 48, player.health);
        // roiding is the unit's own flag, and the turn display's icon text shows the rage too.
        Assert.True(Combat.activeEnemy.roiding);
        Assert.Contains("ENEMY roidrage", EngineHost.FindByPath("Battle/TurnDisplay/iconsLabel").GetComponent<UILabel>().text);

        // its trigger points: a turn off at each enemy turn's start, over at the turn's end once none is left
        Assert.True(WaitFor(() => Ready, 3000));
        // The enemy's skill controller holds the rage; it starts with 2 turns left.
        PZSkillController rage = PZSkillManagerNew.Instance.enemyController;
        Assert.Equal(2, rage.EffectDuration);
        // PLAYER_TURN_END comes first and leaves the duration alone; the next assertion shows that
        // only the ENEMY_TURN_START that follows takes it from 2 to 1.
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_TURN_END, Combat.PlayerUuid);
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.ENEMY_TURN_START, Combat.PlayerUuid);
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.ENEMY_TURN_END, Combat.PlayerUuid);
        // The frames let whatever these calls started run its course before the duration is read.
        EngineHost.RunFrames(10);
        Assert.Equal(1, rage.EffectDuration);
        Assert.True(rage.isActive);
        // The second enemy-turn start takes the duration to 0. The end of that turn removes the
        // skill: it is no longer active, the unit stops roiding and it leaves
        // skillsAppliedToEnemy.
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.ENEMY_TURN_START, Combat.PlayerUuid);
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.ENEMY_TURN_END, Combat.PlayerUuid);
        EngineHost.RunFrames(10);
        Assert.False(rage.isActive);
        Assert.False(Combat.activeEnemy.roiding);
        Assert.DoesNotContain(rage, PZSkillManagerNew.Instance.skillsAppliedToEnemy);
    }

    [Fact]
    public void LinesOfFourFiveAndACrossMakeRocketsMolotovsAndGrenadesInRowsAndColumns()
    {
        EnterDungeon();
        // four in the top row: a rocket, lying along the row, where the moved gem went
        Assert.True(WaitFor(() => Ready, 3000));
        // With the base water at (0,7), this makes row 7 water from x = 0 to 3 after the swap,
        // four in a line; (4,7) has base colour (4 + 14) mod 6 = 0, so the line stops there.
        Paint((1, 7, Water), (3, 7, Water), (2, 6, Water));
        // The gem is held by reference, so the assertions that follow look at the gem that moved,
        // wherever it ends up.
        PZGem moved = Board.board[2, 6];
        Swap(2, 6, 2, 7);
        Assert.True(WaitFor(() => Ready, 3000));
        Assert.Equal(PZGem.GemType.ROCKET, moved.gemType);
        Assert.True(moved.horizontal);
        // The rocket stays at the cell the moved gem was swapped into, (2,7).
        Assert.Same(moved, Board.board[2, 7]);

        // five in a column: a molotov, which falls with the column
        Paint((4, 3, Water), (4, 4, Water), (4, 6, Water), (4, 7, Water), (5, 5, Water));
        // The gem at (5,5) slides left into column 4 between the painted waters.
        moved = Board.board[5, 5];
        Swap(5, 5, 4, 5);
        Assert.True(WaitFor(() => Ready, 3000));
        Assert.Equal(PZGem.GemType.MOLOTOV, moved.gemType);
        Assert.Equal(4, moved.boardX);
        // The molotov is no longer at row 5 because it fell when the gems below it were cleared.
        Assert.True(moved.boardY < 5);

        // a row and a column crossing at the moved gem: a grenade
        Assert.True(WaitFor(() => Ready, 5000));
        // After the swap, row 7 is water at x = 0, 1, 2 and column 2 is water at y = 5, 6, 7, so
        // both lines cross at (2,7), where the moved gem lands. (2,4) has base colour (2 + 8) mod
        // 6 = 4, so the column does not grow.
        Paint((0, 7, Water), (1, 7, Water), (2, 6, Water), (2, 5, Water), (3, 7, Water));
        moved = Board.board[3, 7];
        Swap(3, 7, 2, 7);
        // This move may be the last of the turn, so the wait also accepts the turn counter
        // reaching Combat.playerTurns instead of the board becoming ready.
        Assert.True(WaitFor(() => Ready || Combat.currTurn == Combat.playerTurns, 3000));
        Assert.Equal(PZGem.GemType.GRENADE, moved.gemType);
        Assert.Equal(2, moved.boardX);
    }

    [Fact]
    public void ClearedGemsLetTheGemsAboveFallAndNewOnesFillTheTop()
    {
        EnterDungeon();
        Assert.True(WaitFor(() => Ready, 3000));
        // After the swap, column 0 is water at y = 0, 1, 2; (0,3) has base colour 6 mod 6 = 0, so
        // exactly the three bottom gems are cleared.
        Paint((0, 0, Water), (0, 1, Water), (1, 2, Water));
        // These are the five gems above the cleared ones, held by reference, from the bottom to
        // the top.
        PZGem[] above = Enumerable.Range(3, 5).Select(y => Board.board[0, y]).ToArray();
        Swap(1, 2, 0, 2);
        // currTurn being 1 shows that the one move was counted.
        Assert.True(WaitFor(() => Board.swapLock == 0 && Combat.currTurn == 1, 3000));
        // Each gem fell by three cells: the gem from y = 3 is now at 0, and the gem from y = 7 is
        // now at 4.
        for (int i = 0; i < above.Length; i++) Assert.Same(above[i], Board.board[0, i]);
        // Cleared cells must not be left empty or inactive; the top three are filled again.
        Assert.All(Board.board.Cast<PZGem>(), gem => Assert.True(gem != null && gem.gameObject.activeSelf));
        // The gem now at the top carries its cell's name, which is what the tests' tap paths rely
        // on.
        Assert.Equal("Gem 0,7", Board.board[0, 7].name);
    }

    [Fact]
    public void ElementsBeatEachOtherInACircleAndLightAndNightBeatEachOther()
    {
        // This test starts no game, so the whiteboard's constants are filled from the server's
        // startup constants before the multipliers are asked for.
        MSWhiteboard.constants = server.Common.StartupConstants;
        // Fire, earth and water beat each other in a circle at 1.5, and the reverse pairing gets
        // 0.5, as fire against water shows.
        Assert.Equal(1.5f, PZCombatUnit.ElementMultiplier(Element.FIRE, Element.EARTH));
        Assert.Equal(1.5f, PZCombatUnit.ElementMultiplier(Element.EARTH, Element.WATER));
        Assert.Equal(1.5f, PZCombatUnit.ElementMultiplier(Element.WATER, Element.FIRE));
        Assert.Equal(0.5f, PZCombatUnit.ElementMultiplier(Element.FIRE, Element.WATER));
        Assert.Equal(1.5f, PZCombatUnit.ElementMultiplier(Element.LIGHT, Element.DARK));
        Assert.Equal(1.5f, PZCombatUnit.ElementMultiplier(Element.DARK, Element.LIGHT));
        // Rock and no element are neutral, at 1.
        Assert.Equal(1f, PZCombatUnit.ElementMultiplier(Element.ROCK, Element.FIRE));
        Assert.Equal(1f, PZCombatUnit.ElementMultiplier(Element.NO_ELEMENT, Element.EARTH));
    }

    [Fact]
    public void TurnsComeByTheUnitsSpeedsAndEnergizeMovesTheNextOne()
    {
        // The scheduler is a plain component on a new object, so it is tested without a battle.
        PZCombatScheduler turns = new GameObject("PZCombatScheduler").AddComponent<PZCombatScheduler>();
        // true is the player's turn. Speeds 10 and 8 give the player five of the nine turns. With
        // the flag true the first pick is the player's; with false, as just below, the first pick
        // is the enemy's.
        turns.Init(10, 8, true);
        Assert.Equal(new[] { true, false, true, false, true, false, true, true, false }, Enumerable.Range(0, 9).Select(i => turns.PickNext()));
        // With equal speeds the turns alternate, starting with the side that the flag names.
        turns.Init(10, 10, false);
        Assert.False(turns.PickNext());
        Assert.True(turns.PickNext());
        // an energized enemy, twice as fast, takes the very next turn
        turns.Init(10, 10, true);
        Assert.True(turns.PickNext());
        // Doubles the enemy's speed. Of the next four turns the enemy takes three, including the
        // first two.
        turns.EnergizeResetForEnemy(2f, -1);
        Assert.Equal(new[] { false, false, true, false }, turns.Upcoming(4));
    }

    [Fact]
    public void WhenTheWholeTeamIsDownTheBattleIsLostAndTheServerToldSo()
    {
        // enemies that hit first, and hard
        server.TaskStages[1] = server.TaskStages[1].Select(stage => stage.ToBuilder().SetAttackerAlwaysHitsFirst(false).ClearStageMonsters()
            .AddRangeStageMonsters(stage.StageMonstersList.Select(m => m.ToBuilder().SetDmgMultiplier(50).Build())).Build()).ToList();
        StartCity();
        Tap("Dungeons/Grub Cave");
        Assert.True(WaitFor(() => Ended, 5000));
        Assert.Equal("YOU LOST", Combat.winLosePopup.titleLabel.text);
        Assert.True(WaitFor(() => Sent<EndDungeonRequestProto>().Any()));
        Assert.False(Sent<EndDungeonRequestProto>().Single().UserWon);
        Assert.All(server.Player.UsersMonstersList.Where(m => m.TeamSlotNum > 0), m => Assert.Equal(0, m.CurrentHealth));
        Assert.Equal(5000, server.Player.Sender.Cash);
    }

    [Fact]
    public void AHealthPotionUsedInTheFightHealsTheMonsterForAMove()
    {
        EnterDungeon();
        // Health is lowered before the item is used; the potion then brings it from 30 to 80.
        Combat.activePlayer.monster.currHP = 30;
        Tap("Battle/ItemsButton");
        GameObject popup = EngineHost.FindByPath("Battle/BattleSelectPopUp");
        Assert.True(popup.activeSelf);
        // Entries are named after their item id; 10001 is the health potion.
        BattleItemSelectionEntry potion = popup.GetComponentsInChildren<BattleItemSelectionEntry>().Single(e => e.name == "10001");
        Assert.True(UICamera.Tap(potion.transform.Find("useButton").gameObject));
        Assert.Equal(80, Combat.activePlayer.health);
        Assert.Equal("80/100", Combat.activePlayer.healthLabel.text);
        // Using the item counts as one move of the turn.
        Assert.Equal(1, Combat.currTurn);
        Assert.False(popup.activeSelf);
        Assert.True(WaitFor(() => Sent<DiscardBattleItemRequestProto>().Any()));
        // The extra frames show that no second discard request follows; exactly one discard of
        // item id 1 is expected in all.
        EngineHost.RunFrames(10);
        Assert.Equal(new[] { 1 }, Sent<DiscardBattleItemRequestProto>().SelectMany(r => r.DiscardedBattleItemIdsList));
    }

    [Fact]
    public void AnItemUsedInTheFightIsNamedOnACardThatSlidesInHoldsASecondAndSlidesOut()
    {
        EnterDungeon();
        Combat.activePlayer.monster.currHP = 30;
        Tap("Battle/ItemsButton");
        BattleItemSelectionEntry potion = EngineHost.FindByPath("Battle/BattleSelectPopUp").GetComponentsInChildren<BattleItemSelectionEntry>().Single(e => e.name == "10001");
        Assert.True(UICamera.Tap(potion.transform.Find("useButton").gameObject));
        Assert.Equal("Health Potion", EngineHost.FindByPath("Battle/BattleItemAnimator/itemHeaderLabel").GetComponent<UILabel>().text);
        Assert.Equal("Heals a toon.", EngineHost.FindByPath("Battle/BattleItemAnimator/itemLabel").GetComponent<UILabel>().text);
        TweenPosition slide = EngineHost.FindByPath("Battle/BattleItemAnimator").GetComponent<TweenPosition>();
        // At 1/60 s a frame, 30 frames is half a second: the card has slid fully in, with a factor
        // of 1.
        EngineHost.RunFrames(30);
        Assert.Equal(1f, slide.tweenFactor);
        // Another half second later the card is still in place.
        EngineHost.RunFrames(30);
        Assert.Equal(1f, slide.tweenFactor);
        // After two seconds in all the card has slid back out, to 0.
        EngineHost.RunFrames(60);
        Assert.Equal(0f, slide.tweenFactor);
    }

    [Fact]
    public void ABattleLeftUnfinishedIsOfferedAtTheNextStartAndResumedWhereItWas()
    {
        EnterDungeon();
        for (int move = 0; move < PZCombatManager.MOVES_PER_TURN; move++) WaterMove();
        // 35 is the enemy's 80 health less the 45 from a full turn of water lines (3 × 3 × 10 /
        // 2).
        Assert.True(WaitFor(() => Ready && Combat.activeEnemy.health == 35, 5000));
        // The player's health at the retreat, which must be the same after the battle is resumed.
        int health = Combat.activePlayer.health;
        // Retreating leaves the battle unfinished, and that is what RestartAndResume finds on the
        // next start.
        Tap("Battle/RetreatButton");
        Assert.False(EngineHost.FindByPath("Battle").activeSelf);

        // the next start: the server still has the task, at its stage, with the battle's state
        RestartAndResume();
        Assert.Equal("Sgt. Green", Combat.activeEnemy.nameLabel.text);
        Assert.Equal(35, Combat.activeEnemy.health);
        Assert.Equal(health, Combat.activePlayer.health);
        PlayUntil(() => Ended);
        Assert.True(WaitFor(() => Sent<EndDungeonRequestProto>().Any(r => r.UserWon)));
        // Winning the resumed battle clears the server's current task.
        Assert.False(server.Player.HasCurTask);
    }

    [Fact]
    public void ARevengeFromTheBattleHistoryFightsTheAttackersTeamAndTakesTheLoot()
    {
        // The player is raised to level 5 before the town is built from the server's data.
        server.Player.Sender = server.Player.Sender.ToBuilder().SetLevel(5).Build();
        StartCity();
        // A history entry in which a rival attacked the local user; RevengeClicked is called on it
        // directly instead of through a tap.
        PvpHistoryProto attack = PvpHistoryProto.CreateBuilder().SetAttacker(FullUserProto.CreateBuilder().SetUserUuid("rival-1").SetName("Rival 1"))
            .SetDefender(MSWhiteboard.localUser).Build();
        ExtensionMethods.PvpHistoryProtoExtensions.RevengeClicked(attack);
        Assert.True(WaitFor(() => Combat.CanMove(), 3000));
        Assert.Equal(BATTLE_MODE.REVENGE, Combat.CurrentBattleMode);
        Assert.True(Combat.pvpMode);
        Assert.Equal("Blaze", Combat.activeEnemy.nameLabel.text);
        Assert.Equal("ENEMY 1/2", Combat.enemyCountLabel.text);
        // In a PvP battle the quit button is shown.
        Assert.True(EngineHost.FindByPath("Battle/QuitButton").activeSelf);
        BeginPvpBattleRequestProto begin = Sent<BeginPvpBattleRequestProto>().Single();
        Assert.True(begin.ExactingRevenge);
        Assert.Equal("rival-1", begin.Enemy.Defender.UserUuid);

        PlayUntil(() => Ended);
        Assert.True(WaitFor(() => Sent<EndPvpBattleRequestProto>().Any()));
        EndPvpBattleRequestProto end = Sent<EndPvpBattleRequestProto>().Single();
        Assert.True(end.UserWon);
        Assert.Equal("rival-1", end.DefenderUuid);
        // The revenge takes 200 cash from the rival's storage, and no dungeon end is sent, since
        // this is not a dungeon.
        Assert.Equal(200, end.CashStolenFromStorage);
        Assert.False(Sent<EndDungeonRequestProto>().Any());
    }

    [Fact]
    public void BothSidesSkillsChangeTheSameHitOneAfterTheOther()
    {
        // Sparky's Thick Skin (used from the skill button once three light gems charge it) against the boss's Roid Rage
        EnterDungeonWithSparkysSkill(2, true);
        PZCombatUnit player = Combat.activePlayer;
        // The label shows the skill's charge out of 3. Three light gems (colour 3) fill it, and
        // the label then reads READY.
        Assert.Equal("Thick Skin 0/3", Combat.playerSkillLabel.text);
        Assert.True(WaitFor(() => Ready, 3000));
        // The base water at (0,7) is painted over with light, so the swap makes exactly three
        // light gems in a line.
        Paint((0, 7, 3), (1, 7, 3), (2, 6, 3));
        Swap(2, 6, 2, 7);
        Assert.True(WaitFor(() => Ready, 3000));
        Assert.Equal("Thick Skin READY", Combat.playerSkillLabel.text);
        Tap("Battle/SkillButton");
        Assert.True(WaitFor(() => Ready && PZSkillManagerNew.Instance.playerController.isActive, 3000));
        Assert.Equal("Thick Skin ACTIVE", Combat.playerSkillLabel.text);
        // Two moves here, together with the move that charged the skill, make up the player's
        // turn, after which the boss attacks.
        WaterMove();
        WaterMove();
        Assert.True(WaitFor(() => player.health < 100, 5000));
        // 48 doubled by the rage, then half of it blocked
        Assert.Equal(100 - 48, player.health);
    }

    [Fact]
    public void AnEnergizeUsedTwiceGivesThePlayerItsOwnSpeedBackWhenItRunsOut()
    {
        EnterDungeonWithSparkysSkill(23);
        // Equal speeds with the player first, so the turn counts below depend only on the Energize
        // boosts.
        PZCombatScheduler.instance.Init(10, 10, true);
        PZSkillController energize = PZSkillManagerNew.Instance.playerController;
        for (int use = 1; use <= 2; use++)
        {
            Assert.True(WaitFor(() => Ready, 3000));
            Paint((0, 7, 3), (1, 7, 3), (2, 6, 3));
            Swap(2, 6, 2, 7);
            Assert.True(WaitFor(() => Ready, 3000));
            Tap("Battle/SkillButton");
            // stackUps counts the uses still in force: 1 after the first use and 2 after the
            // second.
            Assert.True(WaitFor(() => Ready && energize.stackUps == use, 3000));
        }
        // its two turns run out: both boosts are taken back, and the turns alternate again
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_TURN_END, Combat.PlayerUuid);
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_TURN_END, Combat.PlayerUuid);
        Assert.True(WaitFor(() => Ready && energize.stackUps == 0, 3000));
        // Back at equal speeds, the player takes three of the next six turns.
        Assert.Equal(3, PZCombatScheduler.instance.Upcoming(6).Count(player => player));
    }

    /// <summary>Sparky carries the skill, and the first dungeon is entered.</summary>
    void EnterDungeonWithSparkysSkill(int skillId, bool againstTheBoss = false)
    {
        // Sparky is the user's monster with MonsterId 1. Its entry on the server is replaced
        // before the town starts, so the battle reads the new offensive skill.
        int sparky = server.Player.UsersMonstersList.ToList().FindIndex(m => m.MonsterId == 1);
        server.Player.SetUsersMonsters(sparky, server.Player.GetUsersMonsters(sparky).ToBuilder().SetOffensiveSkillId(skillId).Build());
        if (againstTheBoss) DungeonAgainstTheBoss();
        else EnterDungeon();
    }

    [Fact]
    public void AnEnergizedPlayerTakesTurnsFasterByItsSpeedIncrease()
    {
        EnterDungeonWithSparkysSkill(23);
        PZCombatScheduler.instance.Init(10, 10, true);
        Assert.True(WaitFor(() => Ready, 3000));
        Paint((0, 7, 3), (1, 7, 3), (2, 6, 3));
        Swap(2, 6, 2, 7);
        Assert.True(WaitFor(() => Ready, 3000));
        Tap("Battle/SkillButton");
        Assert.True(WaitFor(() => Ready && PZSkillManagerNew.Instance.playerController.stackUps == 1, 3000));
        // the shipped Energize: speed up 1.2 times (its attack 1.5 times)
        Assert.Equal(33, PZCombatScheduler.instance.Upcoming(60).Count(player => player));
    }

    [Fact]
    public void APlayersKnockoutExecutesAnEnemyBelowItsThreshold()
    {
        EnterDungeonWithSparkysSkill(17);
        PZMonster green = Combat.activeEnemy.monster;
        // The enemy is brought down to 8 health so that the knockout's condition is met; the skill
        // button is then tapped without any gems being matched first.
        green.currHP = 8;
        Assert.True(WaitFor(() => Ready, 3000));
        Tap("Battle/SkillButton");
        Assert.True(WaitFor(() => green.currHP <= 0, 3000), "the enemy kept " + green.currHP);
    }

    [Fact]
    public void APlayersFlameBreakDealsRandomDamageBelowItsUpperLimit()
    {
        EnterDungeonWithSparkysSkill(22);
        PZCombatUnit green = Combat.activeEnemy;
        Assert.True(WaitFor(() => Ready, 3000));
        Tap("Battle/SkillButton");
        Assert.True(WaitFor(() => green.health < 80, 3000));
        // The enemy starts at 80, so the damage dealt must be between 1 and 9.
        Assert.InRange(80 - green.health, 1, 9);
    }

    [Fact]
    public void APlayersCurseLetsTheEnemyChargeAgainWhenItEndsThoughTheEnemysRageStillRuns()
    {
        EnterDungeonWithSparkysSkill(24, true);
        for (int move = 0; move < PZCombatManager.MOVES_PER_TURN; move++) WaterMove();
        // The enemy's rage has begun after its first attack, so the curse is used while the rage
        // runs.
        Assert.True(WaitFor(() => Ready && Combat.activeEnemy.roiding, 5000));
        Tap("Battle/SkillButton");
        PZSkillController curse = PZSkillManagerNew.Instance.playerController;
        Assert.True(WaitFor(() => Ready && curse.isActive, 3000));
        // While the curse is active the enemy's skill points stop being updated; two ends of the
        // player's turn run the curse out, and updating is then allowed again.
        Assert.False(Combat.b_CanUpdateEnemySkillPoints);
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_TURN_END, Combat.PlayerUuid);
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_TURN_END, Combat.PlayerUuid);
        Assert.True(WaitFor(() => !curse.isActive, 3000));
        // The rage is still among the skills applied to the enemy after the curse has ended.
        Assert.Contains(PZSkillManagerNew.Instance.enemyController, PZSkillManagerNew.Instance.skillsAppliedToEnemy);
        Assert.True(Combat.b_CanUpdateEnemySkillPoints);
    }

    [Fact]
    public void SkillsSavedWhenTheGameGoesToTheBackgroundAreRestoredWhenTheBattleResumes()
    {
        PZCombatUnit player = DungeonAgainstTheBoss();
        for (int move = 0; move < PZCombatManager.MOVES_PER_TURN; move++) WaterMove();
        Assert.True(WaitFor(() => Ready && player.health < 100, 5000));
        Assert.Equal(2, PZSkillManagerNew.Instance.enemyController.EffectDuration);
        // Sends OnApplicationPause(true); the game is then expected to store its battle state in
        // the server's current task.
        EngineHost.Pause(true);
        // More than 200 characters of state shows that a real snapshot was stored and not an empty
        // one.
        Assert.True(WaitFor(() => server.Player.CurTask.HasClientState && server.Player.CurTask.ClientState.Length > 200));

        RestartAndResume();
        PZSkillController rage = PZSkillManagerNew.Instance.enemyController;
        Assert.IsType<PZSkillRoidRage>(rage);
        Assert.True(rage.isActive);
        Assert.Equal(2, rage.EffectDuration);
        // The restored rage must belong to the enemy unit that was built after the restart.
        Assert.Same(Combat.activeEnemy, rage.ownerUnit);
        Assert.Equal("Roid Rage", rage.skillData.Name);
        Assert.True(Combat.activeEnemy.roiding);
        Assert.Contains(rage, PZSkillManagerNew.Instance.skillsAppliedToEnemy);
    }

    /// <summary>Enters a dungeon whose stages the test chose and waits for the player's first move.</summary>
    void Fight(string dungeon, int task, params TaskStageProto[] stages)
    {
        // Replaces every stage of the task, so the battle holds exactly the stages given.
        server.TaskStages[task] = stages.ToList();
        StartCity();
        Tap("Dungeons/" + dungeon);
        // Waits for Ready, not just CanMove, so the test starts on a settled board. No tutorial
        // step runs here.
        Assert.True(WaitFor(() => Ready, 3000), "the battle did not start");
    }

    TaskStageProto Stage(int task, int index, bool enemyFirst)
    {
        // enemyFirst is stored inverted: the flag set on the stage is "attacker always hits
        // first".
        return server.TaskStages[task][index].ToBuilder().SetAttackerAlwaysHitsFirst(!enemyFirst).Build();
    }

    /// <summary>
    /// Gems carrying the bomber's bomb are the ones whose bombName is "bomb".
    /// </summary>
    PZGem[] Bombs { get { return Board.board.Cast<PZGem>().Where(g => g != null && g.bombName == "bomb").ToArray(); } }

    [Fact]
    public void AResumedBattleGetsItsBoardBackWithTheEnemysBombsStillItsOwn()
    {
        // the bomber's stage, the player first: after one turn each, two bombs stand on the board
        server.TaskStages[3] = new List<TaskStageProto> { Stage(3, 0, false).ToBuilder().SetAttackerAlwaysHitsFirst(true).Build() };
        StartCity();
        Tap("Dungeons/Bomb Quarry");
        // Keeps playing until two bombs stand on a settled board.
        PlayUntil(() => Ready && Bombs.Length == 2);
        // The sprite name of every cell, in the array's own order, so the board after the restart
        // is compared cell by cell.
        string[] gems = Board.board.Cast<PZGem>().Select(g => g.sprite.spriteName).ToArray();
        int player = Combat.activePlayer.health, enemy = Combat.activeEnemy.health;

        RestartAndResume();
        Assert.Equal(gems, Board.board.Cast<PZGem>().Select(g => g.sprite.spriteName));
        Assert.Equal(player, Combat.activePlayer.health);
        Assert.Equal(enemy, Combat.activeEnemy.health);
        Assert.Equal("Bombs READY", Combat.enemySkillLabel.text);
        // the restored bombs are the skill's: the next settling of the gems ticks them
        Assert.Equal(Bombs.OrderBy(g => g.name), PZSkillManagerNew.Instance.enemyController.specialGems.OrderBy(g => g.name));
        // The first bomb's count, which a GEM_STOP_MOVING update should lower by one.
        int ticks = Bombs[0].bombTicks;
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.GEM_STOP_MOVING, Combat.PlayerUuid);
        EngineHost.RunFrames(5);
        Assert.Equal(ticks - 1, Bombs[0].bombTicks);
    }

    [Fact]
    public void AnEnemysBombsCountDownAsTheGemsSettleAndTheOnesLeftHitWhenTheyRunOut()
    {
        Fight("Bomb Quarry", 3, Stage(3, 0, true));
        PZGem[] bombs = Bombs;
        // With the enemy first, its opening turn has already placed two bombs.
        Assert.Equal(2, bombs.Length);
        // on gems of the bomber's colour (fire), four settlings from going off
        Assert.All(bombs, g => Assert.Equal("firebomb4", g.sprite.spriteName));
        int health = Combat.activePlayer.health;
        // a bomb cleared off the board is defused; the board settling ticks the other
        Board.DestroyGem(bombs[0]);
        Assert.True(WaitFor(() => Board.swapLock == 0));
        Assert.Equal("firebomb3", bombs[1].sprite.spriteName);
        // Two more settlings take the bomb from 3 to 1; the frames let the sprites change.
        for (int tick = 0; tick < 2; tick++) PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.GEM_STOP_MOVING, Combat.PlayerUuid);
        EngineHost.RunFrames(5);
        Assert.Equal("firebomb1", bombs[1].sprite.spriteName);
        // The last settling sets the bomb off: 8 damage to the player, the gem loses its bomb
        // name, and the skill leaves the enemy's list.
        PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.GEM_STOP_MOVING, Combat.PlayerUuid);
        Assert.True(WaitFor(() => Combat.activePlayer.health < health, 600));
        Assert.Equal(health - 8, Combat.activePlayer.health);
        Assert.Equal("", bombs[1].bombName);
        Assert.True(WaitFor(() => PZSkillManagerNew.Instance.skillsAppliedToEnemy.Count == 0));
    }

    [Fact]
    public void AnEnemysPoisonSkewerHitsAndPoisonsThePlayerWhoseTurnStartsWithThePoison()
    {
        // the skewer (6, then 3 a turn for two turns, always) goes first; its bearer then hits for 6
        Fight("Toxic Marsh", 2, Stage(2, 1, true));
        PZPoisonedPlayer poison;
        Assert.True(PZSkillManagerNew.Instance.IsInPoisonedList(Combat.PlayerUuid, out poison));
        // 100 less 6 from the skewer, 6 from its bearer's hit and 3 of poison at the start of the
        // player's turn leaves 85; one poisoned turn is still to come.
        Assert.Equal(100 - 6 - 6 - 3, Combat.activePlayer.health);
        Assert.Equal(1, poison.turns);
        Assert.Contains("PLAYER poisonskewer 1", EngineHost.FindByPath("Battle/TurnDisplay/iconsLabel").GetComponent<UILabel>().text);
    }

    [Fact]
    public void AMonsterThatLeavesTheFightTakesItsSkillsHoldAndTheNextOnesSkillChargesAndFires()
    {
        // Sparky with Poison Powder; the marsh's first enemy poisons the orbs at once, which holds its skill
        int sparky = server.Player.UsersMonstersList.ToList().FindIndex(m => m.MonsterId == 1);
        server.Player.SetUsersMonsters(sparky, server.Player.GetUsersMonsters(sparky).ToBuilder().SetOffensiveSkillId(6).Build());
        // Two stages, both with the enemy first; the first enemy's poison already shows as active
        // on the enemy's label.
        Fight("Toxic Marsh", 2, Stage(2, 0, true), Stage(2, 1, true));
        Assert.Equal("Poison ACTIVE", Combat.enemySkillLabel.text);
        Paint((0, 7, 3), (1, 7, 3), (2, 6, 3));
        Swap(2, 6, 2, 7);
        Assert.True(WaitFor(() => Ready, 3000));
        Tap("Battle/SkillButton");
        Assert.True(WaitFor(() => Ready && Combat.activeEnemy.isPoisoned, 3000));
        Assert.Equal("Poison Powder ACTIVE", Combat.playerSkillLabel.text);

        // swapped out, its poison runs on and Blaze's skill charges
        Tap("Battle/SwapButton");
        // The next monster, with Flame Strike, is in now. Its charge starts at 0, while the poison
        // Sparky put on the enemy stays.
        Assert.Equal("Flame Strike 0/3", Combat.playerSkillLabel.text);
        Assert.True(Combat.activeEnemy.isPoisoned);
        Assert.True(WaitFor(() => Ready, 3000));
        // Colour 0 fills Flame Strike's three charges.
        Paint((0, 7, 0), (1, 7, 0), (2, 6, 0));
        Swap(2, 6, 2, 7);
        // This move may end the turn, so the wait also accepts the player no longer being able to
        // move.
        Assert.True(WaitFor(() => Ready || !Combat.CanMove(), 3000));
        Assert.Equal("Flame Strike READY", Combat.playerSkillLabel.text);

        // the first enemy down, the second's Poison Skewer hits and poisons at once
        Combat.activeEnemy.monster.currHP = 1;
        PlayUntil(() => Combat.enemyCountLabel.text == "ENEMY 2/2" && Ready);
        PZPoisonedPlayer poison;
        Assert.True(PZSkillManagerNew.Instance.IsInPoisonedList(Combat.PlayerUuid, out poison));
        Assert.Contains("PLAYER poisonskewer", EngineHost.FindByPath("Battle/TurnDisplay/iconsLabel").GetComponent<UILabel>().text);
    }

    [Fact]
    public void ABattleResumedOnThePlayersTurnGoesOnWithThePlayersMovesAndCountsItsEnemiesAmongAllTheStages()
    {
        // the quarry's first two stages, the enemy first; its second enemy is faster than Sparky
        server.TaskStages[3] = server.TaskStages[3].Take(2).ToList();
        StartCity();
        Tap("Dungeons/Bomb Quarry");
        PlayUntil(() => Combat.enemyCountLabel.text == "ENEMY 2/2" && Ready);
        Assert.True(Combat.activeEnemy.monster.speed > Combat.activePlayer.monster.speed);
        int health = Combat.activePlayer.health;

        RestartAndResume();
        Assert.Equal("ENEMY 2/2", Combat.enemyCountLabel.text);
        // The battle resumes on the player's turn with no move used yet, even though this enemy is
        // faster.
        Assert.Equal("YOUR TURN", Combat.messageLabel.text);
        Assert.Equal(health, Combat.activePlayer.health);
        Assert.Equal(0, Combat.currTurn);
    }

    [Fact]
    public void AfterTheSkillTutorialEveryGemOfTheBoardIsShown()
    {
        EnterDungeon();
        // Every gem's alpha is 1 once the tutorial has ended, so none is left faded.
        Assert.All(Board.board.Cast<PZGem>(), gem => Assert.Equal(1f, gem.sprite.alpha));
    }

    [Fact]
    public void ExperienceFromWinsRaisesTheLevelByTheTableShowingThePopupAndTellingTheServer()
    {
        // 10 short of level 4; the tower's one enemy gives 10
        server.Player.Sender = server.Player.Sender.ToBuilder().SetExperience(90).Build();
        int levelUps = 0;
        StartCity();
        // Only level-ups after the town has started are counted, and exactly one is expected.
        MSActionManager.UI.OnLevelUp += () => levelUps++;
        Tap("Dungeons/Sky Tower");
        PlayUntil(() => Ended);
        Assert.True(WaitFor(() => Sent<LevelUpRequestProto>().Any()));
        Assert.Equal(4, Sent<LevelUpRequestProto>().Single().NextLevel);
        Assert.True(WaitFor(() => server.Player.Sender.Level == 4));
        Assert.Equal(1, levelUps);
        Assert.Equal(100, MSWhiteboard.localUser.Experience);
        Assert.Equal(4, MSWhiteboard.localUser.Level);
        // The popup shows the new level and hides again when its Okay button is tapped.
        Assert.True(EngineHost.FindByPath("MSUIManager/LevelUpPopup").activeSelf);
        Assert.Equal("4", EngineHost.FindByPath("MSUIManager/LevelUpPopup/level").GetComponent<UILabel>().text);
        Tap("MSUIManager/LevelUpPopup/OkayButton");
        Assert.False(EngineHost.FindByPath("MSUIManager/LevelUpPopup").activeSelf);
    }

    [Fact]
    public void TheFirstWinOfABossStageShowsItsSectionCompleteWithTheItemItDrops()
    {
        StartCity();
        Tap("Dungeons/Sky Tower");
        PlayUntil(() => Ended);
        // Task 6 is the Sky Tower's. Its first win adds the dropped item, and the server then
        // holds two of item 2.
        Assert.True(WaitFor(() => server.Player.CompletedTasksList.Any(t => t.TaskId == 6)));
        Assert.Equal(2, server.Player.UserItemsList.Single(i => i.ItemId == 2).Quantity);
        Tap("Battle/WinLosePopup/DoneButton");
        // The frames let the town come back before the stage-complete screen is looked for.
        EngineHost.RunFrames(5);
        const string screen = "MSSceneManager/cityParent/StageCompleteScreen/selfPopup";
        Assert.True(EngineHost.FindByPath(screen).activeInHierarchy);
        Assert.Equal("Cash Pack", EngineHost.FindByPath(screen + "/itemNameLabel").GetComponent<UILabel>().text);
        // The client's item list matches the server's quantity.
        Assert.Equal(2, MSItemManager.instance.userItems.Single(i => i.itemId == 2).quantity);
        Tap(screen + "/ContinueButton");
        Assert.False(EngineHost.FindByPath(screen).activeSelf);

        // the second win shows nothing
        Tap("Dungeons/Sky Tower");
        // A second win of the same tower brings no stage-complete screen.
        PlayUntil(() => Ended);
        Tap("Battle/WinLosePopup/DoneButton");
        EngineHost.RunFrames(5);
        Assert.False(EngineHost.FindByPath(screen).activeSelf);
    }

    /// <summary>The game quit (its last requests sent) and started again, and the battle left unfinished
    /// resumed from the town.</summary>
    void RestartAndResume()
    {
        // Runs OnApplicationQuit, destroys the scene and saves PlayerPrefs, so anything the game
        // sends or stores on exit happens before the reset.
        EngineHost.Quit();
        EngineHost.Reset();
        // Reset clears the registered scene builders, so they are registered again before the town
        // can load.
        Scenes.Register();
        StartCity();
        // The town's resume badge shows one saved battle.
        Assert.Equal(1, EngineHost.FindByPath("Dungeons/ResumeBattle/SavedBattleBadge").GetComponent<MSBadge>().notifications);
        Tap("Dungeons/ResumeBattle");
        // The popup's Yes confirms the resume.
        Tap("MSPopupManager/GenericPopup/buttons/Yes");
        Assert.True(WaitFor(() => Combat.CanMove(), 3000));
        // the last dungeon begun in this process is still on the whiteboard
        SkillTutorial();
    }

    /// <summary>
    /// Looks for the first swap, column by column from the bottom left, of a gem with its right or
    /// upper neighbour that makes a line at either cell. Each pair is swapped in the array only
    /// while it is tested and put back at once. When no pair works, the two bottom-left gems are
    /// returned.
    /// </summary>
    static (PZGem, PZGem) FindMove()
    {
        PZGem[,] board = PZPuzzleManager.instance.board;
        int w = board.GetLength(0), h = board.GetLength(1);
        for (int x = 0; x < w; x++)
            for (int y = 0; y < h; y++)
                foreach (var (dx, dy) in new[] { (1, 0), (0, 1) })
                {
                    // Pairs that would fall off the right or top edge are skipped.
                    if (x + dx >= w || y + dy >= h) continue;
                    PZGem a = board[x, y], b = board[x + dx, y + dy];
                    // A gem that cannot be matched can neither be moved nor take part in the test.
                    if (!a.matchable || !b.matchable) continue;
                    board[x, y] = b; board[x + dx, y + dy] = a;
                    bool line = Line(board, x, y) || Line(board, x + dx, y + dy);
                    // The array is restored before the result is used, so the real board is never
                    // left swapped.
                    board[x, y] = a; board[x + dx, y + dy] = b;
                    if (line) return (a, b);
                }
        return (board[0, 0], board[1, 0]);
    }

    /// <summary>
    /// A cell makes a line when, together with the same-coloured matchable gems on both sides of
    /// it, it makes at least three in a row or in a column. For example, a water gem at x = 2 with
    /// waters at x = 0 and 1 has Run(-1, 0) = 2, so there is a line.
    /// </summary>
    static bool Line(PZGem[,] board, int x, int y)
    {
        int c = board[x, y].colorIndex;
        int Run(int dx, int dy)
        {
            int n = 0;
            // Counts outward from the cell and stops at the board's edge, at a gem that cannot be
            // matched, or at a different colour.
            for (int X = x + dx, Y = y + dy; X >= 0 && Y >= 0 && X < board.GetLength(0) && Y < board.GetLength(1) && board[X, Y].matchable && board[X, Y].colorIndex == c; X += dx, Y += dy) n++;
            return n;
        }
        // Two neighbours plus the cell itself make three.
        return Run(1, 0) + Run(-1, 0) >= 2 || Run(0, 1) + Run(0, -1) >= 2;
    }
}
