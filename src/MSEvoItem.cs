/*
 * Holds the monsters involved in one evolution: the main user monster, an optional second one, a
 * catalyst and a suggested result. userMonsters returns whichever user monsters exist.
 * isReadyForEvolution checks the requirements, and the getters expose the monsters.
 */
using System.Collections.Generic;
using UnityEngine;

using com.lorvolin.proto;

public class MSEvoItem
{
    private PZMonster userMonster1;
    private PZMonster userMonster2; // might not exist!!!
    private PZMonster catalystMonster;
    private PZMonster suggestedMonster;
    
    public MSEvoItem(PZMonster um1, PZMonster um2, PZMonster cm, PZMonster sm) {
        userMonster1 = um1;
        userMonster2 = um2;
        catalystMonster = cm;
        suggestedMonster = sm;
    }

    /// <summary>
    /// Builds a new list on each call with zero to two entries, main first.
    /// </summary>
    public List<PZMonster> userMonsters() {
        List<PZMonster> uMonsters = new List<PZMonster>();
        if (userMonster1 != null) {
            uMonsters.Add(userMonster1);
        }
        if (userMonster2 != null) {
            uMonsters.Add(userMonster2);
        }
        return uMonsters;
    }
    
    public bool isReadyForEvolution() {
        // Expects userMonster1 to be non-null.
        MonsterProto um1Mon = userMonster1.monster;
        // For example, level 30 with MaxLevel 30, a catalyst and a second monster gives true;
        // without the second monster it gives false.
        return catalystMonster != null && userMonster1.level >= um1Mon.MaxLevel
            && userMonster2 != null;
    }
    
    public PZMonster GetMainMonster () {
        return userMonster1;
    }

    public PZMonster GetSecondMonster () {
        return userMonster2;
    }

    public PZMonster GetCatalystMonster () {
        return catalystMonster;
    }
}
