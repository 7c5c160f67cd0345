/*
 * Shows one in-app purchase package as a poolable card. Init writes the package's currency amount
 * and icon, then looks up the matching store product by package id to fill in the price, title and
 * product id. A click buys whatever product id Init stored. Make clones a card and records the
 * source card as the clone's prefab, and Pool hands the card to the pool manager.
 */
using UnityEngine;

public class MSGemsIAPCard : MonoBehaviour, MSPoolable
{
    [SerializeField] private UILabel title;
    [SerializeField] private UISprite icon;
    [SerializeField] private bool fill;
    [SerializeField] private float percent;
    [SerializeField] private UIButton button;

    [SerializeField] private UILabel costLabel;
    [SerializeField] private UILabel amountLabel;
    [SerializeField] private int price;
    
    public IAPComboObject product;
    public string productId;
    public bool resourceUpdated = false;
    
    private com.lorvolin.proto.InAppPurchasePackageProto thisPackage;
    private MSGemsIAPCard _prefab;

    public void Init(com.lorvolin.proto.InAppPurchasePackageProto purchasePackage) {
        thisPackage = purchasePackage;
        amountLabel.text = purchasePackage.CurrencyAmount.ToString();
        icon.spriteName = purchasePackage.ImageName.StripExtensions();
        MSUtil.Log("[MSGemsIAPCard] Recieved IAP Package : #### " + purchasePackage.IapPackageId);
        // The store lookup runs only when the product list exists and no product is cached yet, so
        // a card keeps its first match; otherwise price, title and product id are not set here.
        if(MSIAPManager.IAPProductList!= null && product == null)
        {

            product = MSIAPManager.GetProductById(purchasePackage.IapPackageId);
            if (product != null)
            {
                this.productId = product.product.productId;
                costLabel.text = product.product.currencyCode + " " + product.product.price;
                MSUtil.Log("[MSGemsIAPCard] Found IAP Product : #### " + product.product.title);
                string productPopupTitle = product.product.title;

                if (productPopupTitle.Contains("("))
                {
                    // Cuts the title at the first "(", so "Gem Pack (My Game)" becomes "Gem Pack "
                    // with its trailing space.
                    productPopupTitle = productPopupTitle.Remove(productPopupTitle.IndexOf("("));
                }
                title.text = productPopupTitle;

            }
        }
    }

   

    void OnClick() {
        // Uses the product id stored by Init and passes null as the callback.
        MSIAPManager.PurchaseProduct(productId, null);
    }

    void PurchaseCallback(bool status)
    {
    }

    #region MSPoolable implementation

    public MSPoolable prefab
    {
        get        { return _prefab;        }
        // The "as" cast stores null when the given prefab is not an MSGemsIAPCard.
        set        { _prefab = value as MSGemsIAPCard;      }
    }

    public GameObject gObj
    {
        get        { return gameObject;  }
    }

    public Transform transf
    {
        get        { return transform;   }
    }

    public MSPoolable Make(Vector3 origin)
    {
        MSGemsIAPCard CardClone = Instantiate(this,origin,Quaternion.identity) as MSGemsIAPCard;
        // The clone remembers the card it was copied from through its prefab property.
        CardClone.prefab = this;
        return CardClone;
    }

    public void Pool()
    {
        MSPoolManager.instance.Pool(this);
    }
    #endregion
}
