/*
 * Shows one resource, chosen in the inspector, as a count label and a fill bar, refreshed on
 * enable, on that resource's change events and once buildings load.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MSMoneyBar : MonoBehaviour {
    [SerializeField] private MSFillBar bar;
    [SerializeField] private UILabel capacityLabel;
    [SerializeField] private ResourceType resource;

    void OnEnable()
    {
        MSActionManager.UI.OnChangeResource[resource] += OnChangeResource;
        MSActionManager.Loading.OnBuildingsLoaded += UpdateBar;
        UpdateBar();
    }

    void OnDisable()
    {
        MSActionManager.UI.OnChangeResource[resource] -= OnChangeResource;
        MSActionManager.Loading.OnBuildingsLoaded -= UpdateBar;
    }

    void OnChangeResource(int amount)
    {
        UpdateBar();
    }

    /// <summary>The amount held, out of the storage capacity where there is one (cash, oil).</summary>
    private void UpdateBar()
    {
        int amount = MSResourceManager.resources[resource];
        int max;
        bool capped = MSResourceManager.maxes.TryGetValue(resource, out max);
        capacityLabel.text = capped ? amount + "/" + max : amount.ToString();
        // With no capacity, or a capacity of 0, the bar is full; for example, 300 of 1,200 shows
        // 300/1200 and fills 0.25.
        bar.fill = capped && max > 0 ? (float)amount / max : 1f;
    }
}
