/*
 * Keeps the client's view of clan help requests in two lists: myClanHelps for the local user's own
 * requests and allClanHelps for open requests from other members of the current clan. Incoming
 * ClanHelpProto lists are wrapped in MSClanHelp and either merged into an equal entry or added,
 * with HEAL requests grouped into bundles. Removals, clan changes and gifts of help publish change
 * messages through MessageBroker. CleanupRogueClanHelps finds own requests whose game activity has
 * ended and ends them on the server. GiveClanHelps sends the ids the local user can help with to
 * MSClanManager.
 */
using UnityEngine;
using System.Collections.Generic;
using com.lorvolin.proto;
using System;
using Welnoren;

public class MSClanHelpUtil
{
    /// <summary>
    /// Entries may be single helps or BundleClanHelp objects; code that needs the individual
    /// requests goes through AllIndividualClanHelps.
    /// </summary>
    public List<ClanHelp> myClanHelps;
    public List<ClanHelp> allClanHelps;

    public string userUuid;
    
    private string _clanUuid;

    /// <summary>
    /// Both lists must exist before clanUuid is assigned, because the setter clears allClanHelps
    /// and walks myClanHelps whenever the uuid changes, including the first non-null assignment.
    /// </summary>
    public MSClanHelpUtil(string userUuid, string clanUuid, IList<ClanHelpProto> clanHelps)
    {
        this.myClanHelps = new List<ClanHelp>();
        this.allClanHelps = new List<ClanHelp>();
        
        this.clanUuid = clanUuid;
        this.userUuid = userUuid;
        
        AddClanHelpProtos(clanHelps, null);
    }

    /// <summary>
    /// A change is detected ignoring case. On change, other members' helps are dropped, each own
    /// individual help is marked closed and a change message is published; assigning the same uuid
    /// again does nothing.
    /// </summary>
    public string clanUuid {
        get {
            return _clanUuid;
        }
        set {
            if (string.Compare(_clanUuid, value, true) != 0) {
                _clanUuid = value;
                
                //clear out old stuff
                allClanHelps.Clear();
                foreach (ClanHelp help in myClanHelps) {
                    foreach (ClanHelp chp in help.AllIndividualClanHelps) {
                        chp.IsOpen = false;
                    }
                }
                
                //Publish notification for clan help change OK
                MessageBroker.Publish("//clan/ClanHelpChangedNotification", null);
            }
        }
    }
    
    /// <summary>
    /// Each proto is sorted by requester: the local user's requests go to myClanHelps whatever
    /// their clan or open state, while other members' requests are kept only when they belong to
    /// the current clan and are open. Received notifications for own requests are published after
    /// all protos are stored; then own additions trigger the rogue cleanup and other additions
    /// publish one change message.
    /// </summary>
    public void AddClanHelpProtos(IList<ClanHelpProto> clanHelpProtos, MinimumUserProto sender) {
        bool addedMyHelps = false;
        bool addedOtherClanHelps = false;

        List<ClanHelp> reallyNewHelps = new List<ClanHelp>();

        #region Add the help protos!
        
        for (int i = 0; i < clanHelpProtos.Count; i++) {
            ClanHelpProto proto = clanHelpProtos[i];
            MSClanHelp help = new MSClanHelp(proto);
            
            if (String.Compare(proto.Mup.UserUuid, userUuid, true) == 0) {
                AddClanHelpProto(help, myClanHelps);
                addedMyHelps = true;

                reallyNewHelps.Add(help);
            } else if (String.Compare(proto.ClanUuid, clanUuid, true) == 0) {
                if (help.IsOpen) {
                    AddClanHelpProto(help, allClanHelps);
                    addedOtherClanHelps = true;
                }
            }
        }
        
        #endregion
        
        #region send notifications

        for (int i = 0; i < reallyNewHelps.Count; i++) {
            ClanHelp help = reallyNewHelps[i];

            // The payload is the individual MSClanHelp, not the bundle it may have been merged
            // into.
            MessageBroker.Publish("//clan/ReceivedClanHelpNotification", 
                                  new Dictionary<string, object>() {{"CLAN_HELP_NOTIFICATION_KEY", help}});
        }
        #endregion

        if (addedMyHelps) {
            CleanupRogueClanHelps();
        }
        
        if (addedOtherClanHelps) {
            MessageBroker.Publish("//clan/ClanHelpChangedNotification", null);
        }
    }

    /// <summary>
    /// IndexOf finds an existing entry equal to help, and that entry absorbs it through
    /// ConsumeClanHelp. Otherwise a HEAL help is wrapped in a new bundle and other types are stored
    /// as they are. Example: two HEAL requests from one requester end up as one bundle with two
    /// children. The entry that now holds the help is returned.
    /// </summary>
    public ClanHelp AddClanHelpProto(MSClanHelp help, List<ClanHelp> list) {
        int index = list.IndexOf(help);
        if (index != -1) {
            ClanHelp clanHelp = list[index];
            clanHelp.ConsumeClanHelp(help);
            return clanHelp;
        } else {
            ClanHelp newHelp = BundleClanHelp.GetPossibleBundleFromClanHelp(help);
            list.Add(newHelp);
            return newHelp;
        }
    }
    
    /// <summary>
    /// For each id, matching children (compared ignoring case) are removed from every entry in both
    /// lists. Entries left empty are collected and removed only after the loop over that list,
    /// since changing a list inside its own foreach throws. One change message is published at the
    /// end, even when no id matched.
    /// </summary>
    public void RemoveClanHelpUuids(IList<string> helps) {

        foreach (string cHelpId in helps) {
            foreach (List<ClanHelp> list in new List<ClanHelp>[]{myClanHelps, allClanHelps}) {
                
                List<ClanHelp> emptyHelps = new List<ClanHelp>();
                
                foreach (ClanHelp help in list) {
                    //if it's a bundle, I need to remove all children, if all children are gone, remove parent
                    
                    List<ClanHelp> helpsToRemove = new List<ClanHelp>();
                    foreach (ClanHelp chp in help.AllIndividualClanHelps) {
                        if (string.Compare(chp.ClanHelpUuid, cHelpId, true) == 0) {
                            helpsToRemove.Add(chp);
                        }
                    }

                    bool emptyHelp = help.RemoveClanHelps(helpsToRemove);
                    
                    if (emptyHelp) {
                       emptyHelps.Add(help);
                    }
                    
                }
                
                RemoveObjectsInArray(list, emptyHelps);
            }
        }
        
        //Clan help changed notification OK
        MessageBroker.Publish("//clan/ClanHelpChangedNotification", null);
    }

    /// <summary>
    /// Only other members' requests are affected, and a change message is published only when at
    /// least one entry was removed.
    /// </summary>
    public void RemoveClanHelpsForUserUuid(string userUuid) {
        List<ClanHelp> toRemove = new List<ClanHelp>();
        
        foreach (ClanHelp help in allClanHelps) {
            if (string.Compare(help.Requester.UserUuid, userUuid, true) == 0) {
                toRemove.Add(help);
            }
        }
        
        if (toRemove.Count > 0) {
            RemoveObjectsInArray(allClanHelps, toRemove);

            //Publish notification for clan help change OK
            MessageBroker.Publish("//clan/ClanHelpChangedNotification", null);
        }
    }
    
    /// <summary>
    /// Searches the children of own entries and returns the individual help, not its bundle.
    /// </summary>
    public ClanHelp GetMyClanHelpForType(GameActionType type, string userDataUuid) {
        foreach (ClanHelp help in myClanHelps) {
            ClanHelp chp = help.GetClanHelpForType(type, userDataUuid);
            if (chp != null) {
                return chp;
            }
        }
        return null;
    }
    
    /// <summary>
    /// Returns -1 when no own request exists for that type and target, which keeps it apart from a
    /// request with zero helpers.
    /// </summary>
    public int GetNumClanHelpsForType(GameActionType type, string userDataUuid) {
        ClanHelp help = GetMyClanHelpForType(type, userDataUuid);
        if (help != null) {
            return help.NumHelpers;
        } else {
            return -1;
        }
    }
    
    /// <summary>
    /// Other members' entries the local user can still help; bundles are returned whole.
    /// </summary>
    public List<ClanHelp> GetAllHelpableClanHelps() {
        List<ClanHelp> helps = new List<ClanHelp>();
        
        foreach (ClanHelp help in allClanHelps) {
            if (help.CanHelpForUserUuid(userUuid)) {
                helps.Add(help);
            }
        }
        
        return helps;
    }
    
    /// <summary>
    /// Helpable child ids are gathered before IncrementHelpForUserUuid updates the local counts.
    /// With at least one id, the server call receives OnComplete; with none, OnComplete is called
    /// at once.
    /// </summary>
    public void GiveClanHelps(List<ClanHelp> clanHelps, Action OnComplete) {
        List<string> ids = new List<string>();
        foreach (ClanHelp help in clanHelps) {
            //check if helpable because, user may be a bundle
            if (help.CanHelpForUserUuid(userUuid)) {
                ids.AddRange(help.HelpableClanHelpIdsForUserUuid(userUuid));
                help.IncrementHelpForUserUuid(userUuid);
            }
        }
        
        if (ids.Count > 0) {
            MSClanManager.instance.DoGiveClanHelp(ids, OnComplete);
            
            //Publish notification for clan help change OK
            MessageBroker.Publish("//clan/ClanHelpChangedNotification", null);
        } else {
            if (OnComplete != null) {
                OnComplete();
            }
        }
    }
    
    /// <summary>
    /// For each own child, the matching game state decides whether it is still running. An upgrade
    /// counts as running while its building is missing or not complete. A mini job counts only when
    /// a matching job has a non-zero start time, and a heal when a monster in any hospital queue
    /// has healing data. The other branches check the current evolution, enhancement, battle item
    /// queue and research. A help type with no branch is treated as rogue.
    /// </summary>
    public void CleanupRogueClanHelps() {
        List<string> rogueHelpUuids = new List<string>();
        List<ClanHelp> bundlesSolved = new List<ClanHelp>();
        
        foreach (ClanHelp help in myClanHelps) {
            List<ClanHelp> helpsToRemove = new List<ClanHelp>();
            foreach (ClanHelp chp in help.AllIndividualClanHelps) {
                            
                bool notRogue = false;
                if (chp.HelpType == GameActionType.UPGRADE_STRUCT) {
                    MSBuilding building = MSBuildingManager.instance.GetBuildingWithUUID(chp.UserDataUuid);
                    if (building == null || !building.userStructProto.IsComplete) {
                        notRogue = true;
                    } else {
                        notRogue = false;
                    }
                } else if (chp.HelpType == GameActionType.MINI_JOB) {
                    foreach (UserMiniJobProto miniJob in MSMiniJobManager.instance.userMiniJobs) {
                        if (string.Compare(miniJob.UserMiniJobUuid, chp.UserDataUuid, true) == 0) {
                            notRogue = miniJob.TimeStarted != 0;
                            break;
                        }
                    }
                } else if (chp.HelpType == GameActionType.HEAL) {
                    List<PZMonster> mobsBeingHealed = new List<PZMonster>();
                    
                    foreach (MSHospital hospital in MSHospitalManager.instance.hospitals) {
                        mobsBeingHealed.AddRange(hospital.healQueue);
                    }
                    
                    UserMonsterHealingProto healingMonster = null;
                    foreach (PZMonster mob in mobsBeingHealed) {
                        if (mob.userMonster.UserMonsterUuid.Equals(chp.UserDataUuid) && mob.healingMonster != null) {
                            healingMonster = mob.healingMonster;
                        }
                    }
                    
                    notRogue = healingMonster != null;
                } else if (help.HelpType == GameActionType.EVOLVE) {
                    UserMonsterEvolutionProto evoProto = MSEvolutionManager.instance.currEvolution;
                    
                    if (evoProto != null) {
                        notRogue = MSEvolutionManager.instance.userMonsterUUID1.Equals(help.UserDataUuid);
                    } else {
                        notRogue = false;
                    }
                } else if (help.HelpType == GameActionType.ENHANCE_TIME) {
                    UserEnhancementProto enhance = MSEnhancementManager.instance.currEnhancement;
                    
                    if (enhance != null) {
                        notRogue = enhance.BaseMonster.UserMonsterUuid.Equals(chp.UserDataUuid);
                    }
                } else if (help.HelpType == GameActionType.CREATE_BATTLE_ITEM) {
                    BattleItemQueueForUserProto battleItemProto = null;
                    
                    foreach (BattleItemQueueForUserProto item in MSBattleItemsManager.Instance.battleItemQueueForUser) {
                        // The queue entry's Priority, turned into a string, is what gets compared
                        // with UserDataUuid.
                        if (item.Priority.ToString().Equals(chp.UserDataUuid)) {
                            battleItemProto = item;
                        }
                    }
    
                    notRogue = battleItemProto != null;
                }
                else if (help.HelpType == GameActionType.PERFORMING_RESEARCH) {
                    ResearchProto r = MSResearchManager.Instance.GetCurrentResearch();
                    //if r is null we are not researching anything, so the help is rogue
                    notRogue = r != null && r.ResearchId == help.StaticDataId;
                }
                
                
                // Rogue children without a ClanHelpUuid are removed locally but not sent to the
                // server.
                if (!notRogue) {
                    helpsToRemove.Add(chp);
                    if (!String.IsNullOrEmpty(chp.ClanHelpUuid)) {
                        rogueHelpUuids.Add(chp.ClanHelpUuid);
                    }
                }
            }
            bool solved = help.RemoveClanHelps(helpsToRemove);
            if (solved) {
                bundlesSolved.Add(help);
            }
        }
        // Emptied entries are dropped, and the server is asked to end the rogue ids, only when at
        // least one id was collected.
        if (rogueHelpUuids.Count > 0) {
            RemoveObjectsInArray(myClanHelps, bundlesSolved);
            
            MSClanManager.instance.DoEndClanHelp(rogueHelpUuids, null);
        }
    }
    
    /// <summary>
    /// Each listed entry found in array is removed once; Remove matches by Equals and drops the
    /// first equal element.
    /// </summary>
    private void RemoveObjectsInArray(List<ClanHelp> array, List<ClanHelp> objsToRemove) {
        for (int i = objsToRemove.Count - 1; i >= 0; i--) {
            if (array.Contains(objsToRemove[i])) {
                array.Remove(objsToRemove[i]);
            }
        }
    }
}
