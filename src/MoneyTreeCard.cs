/*
 * Shop card for a money-tree in-app purchase: Init fills the labels from the building's money-tree
 * data and binds the purchase button. For its whole lifetime it listens for verified purchases and
 * places the money trees the server returns when the user has none yet. OnIapFinishedCallback
 * instead builds a finished user structure locally, placed at a free grid spot found near a random
 * screen point.
 */
using com.lorvolin.proto;
using System.Collections.Generic;
using UnityEngine;

public class MoneyTreeCard : MonoBehaviour
{
    public UILabel producesLabel;
    public UILabel daysLabel;
    public UILabel priceWithNoSale;
    public UILabel priceWithSale;

    public UILabel timer;
    public GameObject timerGroup;
    public UILabel limitedTime;
    public UISprite stroke;

    public MSIAPButton iapButton;
    public MSFullBuildingProto moneyTreeBuildingProto;

    void Awake ()
    {
        // Subscribed in Awake and removed in OnDestroy, so the handler stays active while the card
        // is disabled.
        MSActionManager.IAP.OnIAPVerificationSuccess += IAPVerificationSuccess;
    }

    void OnDestroy ()
    {
        MSActionManager.IAP.OnIAPVerificationSuccess -= IAPVerificationSuccess;
    }

    void OnEnable ()
    {

    }

    void OnDisable ()
    {

    }

    private void IAPVerificationSuccess (InAppPurchaseResponseProto response)
    {
        // Acts only when the user has no money tree yet and the response reports at least one.
        if (!MSWhiteboard.hasMoneyTree && response.UpdatedMoneyTreeCount > 0) {
            MSUtil.Log (string.Format ("[MSShopManager] Money Tree Count : #### {0} ", response.UpdatedMoneyTreeCount));

            foreach (FullUserStructureProto userStruct in response.UpdatedMoneyTreeList) {
                MSBuildingManager.instance.CreatePurchasedBuilding (userStruct);
            }
        }
    }

    public void Init (MSFullBuildingProto building)
    {
        moneyTreeBuildingProto = building;
        MoneyTreeProto rawProto = building.moneyTree;
        gameObject.name = "1MoneyTree";
        // Daily output: a rate of 12.5 gives (int)300.
        producesLabel.text = string.Format ("Produces {0}", (int)(rawProto.ProductionRate * 24));

        // The product is looked up once as a null guard, then again for the currency code and
        // price, which are joined with no separator.
        if (MSIAPManager.GetProductById (rawProto.FakeIAPProductId) != null) {
            priceWithNoSale.text = MSIAPManager.GetProductById (rawProto.FakeIAPProductId).product.currencyCode + MSIAPManager.GetProductById (rawProto.FakeIAPProductId).product.price;
        }

        daysLabel.text = string.Format ("Lasts for {0} Days.", rawProto.DaysOfDuration);

        // The limited-time label is shown and the timer group hidden on every Init.
        limitedTime.gameObject.SetActive (true);
        timerGroup.SetActive (false);

        iapButton.InitWithIAPProduct (rawProto.IapProductId, string.Empty);
    }

    public void OnIapFinishedCallback (string productId)
    {
        // Callbacks for other product ids are ignored.
        if (moneyTreeBuildingProto.moneyTree.IapProductId == productId) {
            FullUserStructureProto.Builder userStructure = FullUserStructureProto.CreateBuilder ();
            // Random.Range with ints excludes the upper bound, so x runs from 100 to width-1; the
            // search below then looks for room for the building's width-by-height footprint near
            // that node.
            MSGridNode _node = MSGridManager.instance.ScreenToPoint(new Vector3 (Random.Range(100,Screen.width), Random.Range(100,Screen.height)));
            _node = MSBuildingManager.instance.FindSpaceInRange (moneyTreeBuildingProto.structInfo.Width, moneyTreeBuildingProto.structInfo.Height, _node, 0);

            CoordinateProto.Builder _coordinate = CoordinateProto.CreateBuilder ();
            _coordinate.SetX (_node.pos.x);
            _coordinate.SetY (_node.pos.y);
            userStructure.SetCoordinates (_coordinate.Build ());

            /* User Structure Unique id is GUID */
            userStructure.SetIsComplete (true);
            userStructure.SetLastRetrieved (MSUtil.timeNowMillis);
            userStructure.SetPurchaseTime (MSUtil.timeNowMillis);
            userStructure.SetStructId (10000);
            // A fresh GUID is made for each call, so repeated callbacks add separate structures.
            userStructure.SetUserStructUuid (System.Guid.NewGuid ().ToString ());
            MSBuildingManager.instance.AddOrUpdateUserStructureList (new List<FullUserStructureProto> () { userStructure.Build () });
        }
    }
}
