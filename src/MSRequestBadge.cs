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
        // Count starts at zero on each enable and only refreshes on accept or reject events.
        badge.notifications = 0;
        MSActionManager.UI.OnRequestsAcceptOrReject += OnRequestsChange;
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
