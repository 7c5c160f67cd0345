using UnityEngine;

[RequireComponent(typeof(MSBadge))]
public class MSRequestBadge : MonoBehaviour {

    MSBadge badge;

    void Awake()
    {
        badge = GetComponent<MSBadge>();
    }

    void OnEnable()
    {
        // Count is read on each enable once the request manager is up, and refreshes on accept or
        // reject events.
        MSActionManager.UI.OnRequestsAcceptOrReject += OnRequestsChange;
        if (MSRequestManager.instance != null)
            OnRequestsChange();
    }

    void OnDisable()
    {
        MSActionManager.UI.OnRequestsAcceptOrReject -= OnRequestsChange;
    }

    void OnRequestsChange()
    {
        badge.notifications = MSRequestManager.instance.invitesForMe.Count;
    }
}
