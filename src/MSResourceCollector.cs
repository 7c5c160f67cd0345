using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>Collects what a resource building produces; a money tree's runs out after a while.</summary>
public class MSResourceCollector : MonoBehaviour {

	const long MILLISECONDS_IN_DAY = 86400000L;

	/// <summary>A money tree stops DaysOfDuration days after it was bought; a generator never does.</summary>
	public bool isExpired {
		get {
			MSBuilding building = GetComponent<MSBuilding>();
			MoneyTreeProto tree = building.combinedProto.moneyTree;
			return tree != null && MSUtil.timeNowMillis > building.userStructProto.PurchaseTime + tree.DaysOfDuration * MILLISECONDS_IN_DAY;
		}
	}

	/// <summary>
	/// Takes what the finished building has made, as far as the storage has room (a money tree makes
	/// gems), and tells the server; a failed answer takes it back. False when there is nothing to take.
	/// </summary>
	public bool Collect() {
		MSBuilding building = GetComponent<MSBuilding>();
		FullUserStructureProto userStruct = building.userStructProto;
		MSFullBuildingProto proto = building.combinedProto;
		int made = proto.numResourcesAvailable(userStruct.LastRetrieved);
		if (!userStruct.IsComplete || isExpired || made <= 0) {
			return false;
		}
		ResourceType type = proto.generator != null ? proto.generator.ResourceType : ResourceType.GEMS;
		int amount = made;
		if (MSResourceManager.maxes.ContainsKey(type)) {
			amount = Mathf.Min(made, MSResourceManager.maxes[type] - MSResourceManager.resources[type]);
		}
		if (amount <= 0) {
			MSActionManager.Popup.DisplayRedError(string.Format("Your {0} storage is full.", MSUtil.StringForResourceType(type)));
			return true;
		}
		long now = MSUtil.timeNowMillis;
		RetrieveCurrencyFromNormStructureRequestProto request = RetrieveCurrencyFromNormStructureRequestProto.CreateBuilder()
			.SetSender(MSWhiteboard.localMupWithResources)
			.AddStructRetrievals(RetrieveCurrencyFromNormStructureRequestProto.Types.StructRetrieval.CreateBuilder()
				.SetUserStructUuid(building.structUUID).SetTimeOfRetrieval(now).SetAmountCollected(amount).Build())
			.Build();
		string tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_RETRIEVE_CURRENCY_FROM_NORM_STRUCTURE_EVENT, (string answer) => {
			RetrieveCurrencyFromNormStructureResponseProto response = UWSNetworkManager.GetResponse<RetrieveCurrencyFromNormStructureResponseProto>(answer);
			MSBuildingManager.instance.EndCharge(answer, response.Status);
		});
		MSBuildingManager.instance.Charge(tag, type, amount);

		// What the storage had no room for stays in the building: its time is given back.
		float rate = proto.generator != null ? proto.generator.ProductionRate : proto.moneyTree.ProductionRate;
		long left = (long)((made - amount) / rate * 3600000);
		MSBuildingManager.instance.AddOrUpdateUserStructureList(new List<FullUserStructureProto> { userStruct.ToBuilder().SetLastRetrieved(now - left).Build() });
		MSAnalyticsManager.instance.LogCollectResource(proto.structInfo.Name, type == ResourceType.CASH ? amount : 0, type == ResourceType.OIL ? amount : 0, type == ResourceType.GEMS ? amount : 0);
		return true;
	}
}
