/*
 * Checks the rules under PZMonster, MSMonsterManager.AddToTeam and MSItemManager's speed-up
 * totals, using protos built in the test. Kind and Level build a monster kind with chosen level
 * rows. The team test replaces the static MSBuildingManager.currTeamCenter and the red-error popup
 * hook, and restores both in finally because later tests share them.
 */
using System.Collections.Generic;
using com.lorvolin.proto;
using UnityEngine;
using Xunit;

/// <summary>The rules that the monsters and items jobs rest on: stats by level, the team's limits.</summary>
public class MonsterRuleTests : EngineTest
{
    /// <summary>
    /// Every kind has one puzzle piece and the display name "Kind" plus its id, and the refusal
    /// texts below quote that name.
    /// </summary>
    static MonsterProto Kind(int id, Element element, params MonsterLevelInfoProto[] levels)
    {
        return MonsterProto.CreateBuilder().SetMonsterId(id).SetDisplayName("Kind" + id).SetMonsterElement(element).SetNumPuzzlePieces(1).AddRangeLvlInfo(levels).Build();
    }

    /// <summary>
    /// The damages are fixed at 1 to 6 in element order, so the damage assertion can tell each
    /// field apart.
    /// </summary>
    static MonsterLevelInfoProto Level(int lvl, int hp, int teamCost = 5, float hpExponent = 0)
    {
        return MonsterLevelInfoProto.CreateBuilder().SetLvl(lvl).SetHp(hp).SetTeamCost(teamCost).SetHpExponentBase(hpExponent)
            .SetFireDmg(1).SetGrassDmg(2).SetWaterDmg(3).SetLightningDmg(4).SetDarknessDmg(5).SetRockDmg(6).Build();
    }

    [Fact]
    public void StatsComeFromTheLevelOrBetweenTheNearestLevels()
    {
        MonsterProto kind = Kind(1, Element.FIRE, Level(1, 100), Level(3, 300), Level(5, 500, 9, 2));
        Assert.Equal(300, new PZMonster(kind, 3).maxHP);
        // Level 2 lies between rows 1 and 3, and the lower row's exponent is 0, so the value runs
        // straight: 100 + (300 - 100) × 1/2 = 200.
        Assert.Equal(200, new PZMonster(kind, 2).maxHP);
        // Above the highest row, level 9 keeps row 5's 500.
        Assert.Equal(500, new PZMonster(kind, 9).maxHP);
        // The lower level's exponent curves the way up: none is straight.
        Assert.Equal(400, new PZMonster(kind, 4).maxHP);
        // With exponent 2 on the lower row, level 2 reaches 150 where a straight line would give
        // 200, and currHP starts equal to maxHP.
        MonsterProto curved = Kind(2, Element.FIRE, Level(1, 100, 5, 2), Level(3, 300));
        Assert.Equal(150, new PZMonster(curved, 2).maxHP);
        Assert.Equal(150, new PZMonster(curved, 2).currHP);
        // teamCost comes from the exact row, so level 5 gives that row's 9.
        Assert.Equal(9, new PZMonster(kind, 5).teamCost);
        PZMonster monster = new PZMonster(kind, 1);
        // earthDamage reads the grass field and nightDamage reads the darkness field, as the
        // values set in Level show.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { monster.fireDamage, monster.earthDamage, monster.waterDamage, monster.lightDamage, monster.nightDamage, monster.rockDamage });
    }

    [Fact]
    public void TheTeamRefusesAMonsterOverItsLimits()
    {
        MSMonsterManager manager = new GameObject("Monsters").AddComponent<MSMonsterManager>();
        MSBuildingManager.currTeamCenter = TeamCenterProto.CreateBuilder().SetTeamCostLimit(90).Build();
        var errors = new List<string>();
        MSActionManager.Popup.DisplayRedError = errors.Add;
        try
        {
            // Member builds a level-1 water monster with the given cost and uuid, and for a slot
            // above 0 places it at userTeam[slot - 1].
            PZMonster Member(string uuid, int slot, int cost, bool complete = true)
            {
                var monster = new PZMonster(Kind(1, Element.WATER, Level(1, 100, cost)), 1);
                monster.userMonster = monster.userMonster.ToBuilder().SetUserMonsterUuid(uuid).SetTeamSlotNum(slot).SetIsComplete(complete).SetNumPieces(0).Build();
                if (slot > 0) manager.userTeam[slot - 1] = monster;
                return monster;
            }
            // a (cost 30) in slot 1 and b (cost 40) in slot 2 give a team power of 70.
            Member("a", 1, 30);
            PZMonster onTeam = Member("b", 2, 40);
            Assert.False(manager.AddToTeam(onTeam));
            // Adding c would make 70 + 30 = 100, which is over the limit of 90.
            Assert.False(manager.AddToTeam(Member("c", 0, 30)));
            // d would only bring the power to 75, so it is refused for being incomplete.
            Assert.False(manager.AddToTeam(Member("d", 0, 5, complete: false)));
            // e fills slot 3 and brings the power to 71, so f's cost of 1 (72) fits the limit but
            // there is no slot left.
            Member("e", 3, 1);
            Assert.False(manager.AddToTeam(Member("f", 0, 1)));
            // Each refusal adds exactly one red error, in the order the calls were made.
            Assert.Equal(new[] { "Kind1 is already on your team.", "Your team can't have more than 90 Power.", "Kind1 is incomplete.", "Your team is full. Remove a Toon first." }, errors);
            Assert.Equal(71, manager.currTeamPower);
        }
        finally
        {
            // Both statics are cleared again so later tests do not see this team center or a hook
            // into this list.
            MSActionManager.Popup.DisplayRedError = null;
            MSBuildingManager.currTeamCenter = null;
        }
    }

    [Fact]
    public void ATaskCountsOnlyTheSpeedUpsUsedOnItSinceItStarted()
    {
        MSDataManager data = new GameObject("Data").AddComponent<MSDataManager>();
        // Item 1 is a speed-up whose amount of 15 is counted in minutes, as the 60000-ms factor
        // below shows.
        data.LoadStaticData(StaticDataProto.CreateBuilder().AddItems(ItemProto.CreateBuilder().SetItemId(1).SetItemType(ItemType.SPEED_UP).SetAmount(15)).Build());
        MSItemManager items = new GameObject("Items").AddComponent<MSItemManager>();
        UserItemUsageProto Used(string task, GameActionType action, long time) =>
            UserItemUsageProto.CreateBuilder().SetUsageUuid(task + time).SetItemId(1).SetUserDataUuid(task).SetActionType(action).SetTimeOfEntry(time).Build();
        items.Init(StartupResponseProto.CreateBuilder().AddItemsInUse(Used("job", GameActionType.MINI_JOB, 5000)).AddItemsInUse(Used("job", GameActionType.MINI_JOB, 9000))
            .AddItemsInUse(Used("job", GameActionType.MINI_JOB, 1000)).AddItemsInUse(Used("job", GameActionType.EVOLVE, 9000))
            .AddItemsInUse(Used("other", GameActionType.MINI_JOB, 9000)).Build());
        // Only the two MINI_JOB uses on "job" at 5000 and 9000 count. The one at 1000 is before
        // the start time, EVOLVE is another action and "other" is another task, so the total is 2
        // × 15 × 60000 = 1,800,000 ms.
        Assert.Equal(2 * 15 * 60000, items.GetSpeedupTimeForUserDataUUID(GameActionType.MINI_JOB, "job", 5000));
    }
}
