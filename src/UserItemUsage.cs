/*
 * Records one use of an item: who used it, which item, on what target and action, and when, all
 * read from a UserItemUsageProto. isEqual decides whether two records describe the same use.
 */
using System;
using com.lorvolin.proto;

public class UserItemUsage {
    public string usageUuid;
    public string userUuid;
    public int itemId;
    public DateTime timeOfEntry;
    public string userDataUuid;
    public GameActionType actionType;

    public UserItemUsage() {
    }

    public static UserItemUsage userItemUsageWithProto(UserItemUsageProto proto) {
        return new UserItemUsage().initWithProto(proto);
    }

    /// <summary>
    /// Example: a TimeOfEntry of 60000 becomes one minute past the start of 1970 in timeOfEntry.
    /// </summary>
    public UserItemUsage initWithProto(UserItemUsageProto proto) {
          userDataUuid = proto.UserDataUuid;
          userUuid = proto.UserUuid;
          usageUuid = proto.UsageUuid;
          // TimeOfEntry is in milliseconds since 1970.
          timeOfEntry = new DateTime(1970, 1, 1).AddMilliseconds(proto.TimeOfEntry);
          actionType = proto.ActionType;
          itemId = proto.ItemId;

          return this;
    }

    public ItemProto staticItem {
        get { return MSDataManager.instance.Get<ItemProto>(itemId); }
    }

    /// <summary>
    /// Two records without ids never match. With one id missing, item id, entry time, target uuid
    /// and action type must all agree. With both ids present, only the ids are compared.
    /// </summary>
    public bool isEqual(UserItemUsage ob) {
        // When usageUuids are null
        if (string.IsNullOrEmpty (usageUuid) && string.IsNullOrEmpty (ob.usageUuid)) {
            return false;
        }
        //Cannot use when only one usageUuid is null
        else if (string.IsNullOrEmpty (usageUuid) || string.IsNullOrEmpty (ob.usageUuid)) {
            return itemId == ob.itemId &&
                timeOfEntry.Equals (ob.timeOfEntry) &&
                userDataUuid.Equals (ob.userDataUuid) &&
                actionType == ob.actionType;
        } 
        // Use usageUuid
        else {
            return usageUuid.Equals (ob.usageUuid);
        }

    }
}
