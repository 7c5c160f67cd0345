/*
 * Click handler that starts the item manager for this resource type, passing that resource's
 * maximum floored at zero.
 */
using UnityEngine;

public class MSItemUsageButton : MonoBehaviour
{
	public MSItemSelectionPopup itemUsagePopup;
	public com.lorvolin.proto.ResourceType resourceType;
	public int resourceNeeded;

	public void ItemUsageClick()
	{
		int maxItemToUse = Mathf.Max (0, MSResourceManager.maxes[resourceType]);
		MSItemManager.instance.Init (resourceType, maxItemToUse);
	}
}
