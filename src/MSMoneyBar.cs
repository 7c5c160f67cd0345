using UnityEngine;

/// <summary>
/// Fill bar and capacity label are assigned in the inspector.
/// </summary>
public class MSMoneyBar : MonoBehaviour {
    [SerializeField] private MSFillBar bar;
    [SerializeField] private UILabel capacityLabel;

    private void UpdateBar()
    {

    }
}
