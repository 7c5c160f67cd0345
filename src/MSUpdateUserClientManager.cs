/*
 * Handles the user update response as a lazily created singleton. The response first updates the
 * whiteboard user, then passes through the resource manager with or without the capacity check,
 * depending on a static flag. Finally it is raised to the OnUpdateUserClient subscribers.
 * SetBypassCheck sets that flag by comparing an event id with the stored tag.
 */
using System;
using com.lorvolin.proto;

public class MSUpdateUserClientManager {
    private static MSUpdateUserClientManager _instance;
    public static string BypassResourceCapacityCheckTag;
    public static bool BypassResourceCapacityCheck;

    public static MSUpdateUserClientManager Instance {
        get {
            if (_instance == null) {
                _instance = new MSUpdateUserClientManager();
            }
            return _instance;
        }
    }

    public static void SetBypassCheck(string eventUUID) {
        // The flag is true only when eventUUID equals the stored tag, and a null tag compares as
        // false.
        if(eventUUID.Equals(BypassResourceCapacityCheckTag)) {
            BypassResourceCapacityCheck = true;
        } else {
            BypassResourceCapacityCheck = false;
        }
    }

    //callback for UpdateClientUserResponseEvent
    public void Subscribe(Action<FullUserProto> eventHandler) {
        MSActionManager.ResponseHandlers.OnUpdateUserClient += eventHandler;
    }

    public void Unscribe(Action<FullUserProto> eventHandler) {
        MSActionManager.ResponseHandlers.OnUpdateUserClient -= eventHandler;
    }

    public void UpdateUserClient(object eventObject) {
        UpdateClientUserResponseProto proto = eventObject as UpdateClientUserResponseProto;

        // update whiteboard
        MSWhiteboard.UpdateUser(proto.Sender, proto.TimeOfUserUpdate);

        // A bypassed update clears the tag, but the flag stays set until SetBypassCheck runs
        // again.
        if(BypassResourceCapacityCheck) {
            MSResourceManager.instance.UpdateUserClientHandler(proto.Sender, true);
            BypassResourceCapacityCheckTag = string.Empty;
        }else {
            MSResourceManager.instance.UpdateUserClientHandler(proto.Sender, false);
        }

        // call events in MSActionManager
        MSActionManager.ResponseHandlers.OnUpdateUserClient(proto.Sender);
    }

}
