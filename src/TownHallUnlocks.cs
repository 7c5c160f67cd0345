/*
 * Sorts the structures affected by a town hall into new unlocks, level changes and quantity
 * changes by comparing the building's town hall data with its successor's. The iterator clears the
 * three lists, lets MSWhiteboard fill them, then removes duplicates from two of them.
 */
using System.Collections.Generic;
using com.lorvolin.proto;
using System.Collections;
using System.Linq;

//We need Town Hall Unlock Mechanism
public class TownHallUnlocks
{
    public List<StructureInfoProto> newUnlockList;
    public List<StructureInfoProto> levelChanged, quntityChanged;

    public TownHallUnlocks ()
    {
        // List Will Hold New Unlock items 
        newUnlockList = new List<StructureInfoProto>();

        //List will hold Change Level items
        levelChanged = new List<StructureInfoProto>();

        // List Will hold change items
        quntityChanged = new List<StructureInfoProto>();
    }

    public IEnumerator UpdateTownHallUnlocks(MSBuilding building)
    {
        // Any other structure type leaves the lists as the previous call left them.
        if (building.combinedProto.structInfo.StructType == StructureInfoProto.Types.StructType.TOWN_HALL) 
        {
            newUnlockList.Clear();
            levelChanged.Clear();
            quntityChanged.Clear();

            MSWhiteboard.fillListOfChangedBuildingsWithCurrentTH(building.combinedProto.townHall, 
                building.combinedProto.successor.townHall,
                quntityChanged,
                newUnlockList,
                levelChanged);

            // Distinct builds new list objects, so code holding the earlier references keeps the
            // undeduplicated contents.
            levelChanged = levelChanged.Distinct(new DistinctStructInfoComparer()).ToList();
            quntityChanged = quntityChanged.Distinct(new DistinctStructInfoComparer ()).ToList ();
        }
        // All the work runs on the first MoveNext, before this single yield.
        yield return null;
    }

}
