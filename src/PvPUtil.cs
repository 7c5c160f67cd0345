/*
 * Estimates the cash and oil an attacker would take from a PvP defender. Each total is the
 * defender's prospective storage amount plus, for every completed resource generator of the
 * matching type, PercentageToStealFromGenerator times the amount numResourcesAvailable reports for
 * its LastRetrieved value, rounded to an integer.
 */
using UnityEngine;

public class PvPUtil
{
    public PvPUtil ()
    {
    }

    public static int CashWinnings(com.lorvolin.proto.PvpProto defender)
    {
        // Example: 1000 in storage plus one completed cash generator with 250 available at a
        // percentage of 0.2 adds 50, giving 1050. Each structure is looked up by StructId through
        // MSDataManager.
        int retVal = defender.ProspectiveCashStolenFromStorage;

        int upgradeCash = 0;
        foreach (var curUserStructProto in defender.UserStructureList)
        {
            MSFullBuildingProto structProto = MSDataManager.instance.Get<MSFullBuildingProto>(
                curUserStructProto.StructId);
            // check that it is indeed generating resources
            if (structProto.structInfo.StructType == com.lorvolin.proto.StructureInfoProto.Types.StructType.RESOURCE_GENERATOR &&
                curUserStructProto.IsComplete && structProto.generator.ResourceType == com.lorvolin.proto.ResourceType.CASH)
            {
                int totalResourcesAvailable = structProto.numResourcesAvailable(curUserStructProto.LastRetrieved);
                int resourcesStolen = UnityEngine.Mathf.RoundToInt(totalResourcesAvailable * defender.PercentageToStealFromGenerator);
                if (structProto.generator.ResourceType == com.lorvolin.proto.ResourceType.CASH)
                {
                    upgradeCash += resourcesStolen;
                }
            }
        }
        return retVal + upgradeCash;
    }

    public static int OilWinnings(com.lorvolin.proto.PvpProto defender)
    {
        // Follows the same steps as CashWinnings but counts only oil generators.
        int retVal = defender.ProspectiveOilStolenFromStorage;

        int upgradeOil = 0;
        foreach (var curUserStructProto in defender.UserStructureList)
        {

            MSFullBuildingProto structProto = MSDataManager.instance.Get<MSFullBuildingProto>(
                curUserStructProto.StructId);

            // check that it is indeed generating resources
            if (structProto.structInfo.StructType == com.lorvolin.proto.StructureInfoProto.Types.StructType.RESOURCE_GENERATOR &&
                curUserStructProto.IsComplete && structProto.generator.ResourceType == com.lorvolin.proto.ResourceType.OIL)
            {
                int totalResourcesAvailable = structProto.numResourcesAvailable(curUserStructProto.LastRetrieved);
                int resourcesStolen = UnityEngine.Mathf.RoundToInt(totalResourcesAvailable * defender.PercentageToStealFromGenerator);
                upgradeOil += resourcesStolen;
            }
        }
        return upgradeOil + retVal;
    }
}
