/*
 * Wraps one of the user's item rows (owner uuid, item id, quantity) as an ItemObject. Name, type,
 * quality, icon and action type come from the static ItemProto that staticItem looks up by itemId
 * through MSDataManager. Ownership and button state come from quantity and costToPurchase.
 * initWithProto reads a UserItemProto, and toProto builds one back from the same three fields.
 */
using UnityEngine;
using com.lorvolin.proto;

public class UserItem : ItemObject
{
    public UserItem ()
    {
    }

    private int _costToPurchase;

    public string userUuid;
    public int itemId;
    public int quantity;

    /// <summary>
    /// Creates a new item and fills it from the proto; the result is returned typed as object.
    /// </summary>
    public static object userItemWithProto(UserItemProto itemProto)
    {
        return new UserItem ().initWithProto (itemProto);
    }

    /// <summary>
    /// Returns this so creation and filling can be chained.
    /// </summary>
    public UserItem initWithProto(UserItemProto itemProto)
    {
        userUuid = itemProto.UserUuid;
        itemId = itemProto.ItemId;
        quantity = itemProto.Quantity;
        
        return this;
    }
    
    /// <summary>
    /// Null when MSDataManager has no instance.
    /// </summary>
    public ItemProto staticItem 
    {
        get { 
            if (MSDataManager.instance != null)
            {
                return MSDataManager.instance.Get<ItemProto> (itemId);
            }

            return null;
        }
    }
    
    public UserItemProto toProto()
    {
        UserItemProto.Builder itemProto = UserItemProto.CreateBuilder ();
        
        itemProto.SetItemId (itemId);
        itemProto.SetQuantity (quantity);
        itemProto.SetUserUuid (userUuid);
        
        return itemProto.Build ();
    }

    /// <summary>
    /// Gacha credits and any unlisted type are reported as not ownable; only the listed types are
    /// ownable.
    /// </summary>
    public override bool canBeOwned {
        get {
            bool cbeOwned = false;
            switch (itemType)
            {
            case ItemType.ITEM_GACHA_CREDIT:
                cbeOwned = false;
                break;
                
            case ItemType.BOOSTER_PACK:
            case ItemType.ITEM_OIL:
            case ItemType.ITEM_CASH:
            case ItemType.SPEED_UP:
            case ItemType.BUILDER:
            case ItemType.REFRESH_MINI_JOB:
            case ItemType.GACHA_MULTI_SPIN:
                cbeOwned = true;
                break;
            }

            return cbeOwned;
        }
    }

    public override string name {
        get {
            return staticItem.Name;
        }
    }

    public override ItemType itemType {
        get {
            return staticItem.ItemType;
        }
    }

    public override Quality quality {
        get {
            return staticItem.Quality;
        }
    }

    /// <summary>
    /// Owned when the quantity is above zero.
    /// </summary>
    public override bool isValid {
        get {
            return quantity > 0;
        }
    }

    /// <summary>
    /// Shows the gem price only when the user has none of the item and it can be bought.
    /// </summary>
    public override string buttonText { get
    {
        // For the purchasable resource types, the cost is shown when useGemButton is true:
        // quantity 0 with a cost of 25 gives "25", and quantity 3 gives "Use". Every other type
        // reads "Use".
        switch (staticItem.ItemType)
        {
        case ItemType.ITEM_OIL:
        case ItemType.ITEM_CASH:
        case ItemType.SPEED_UP:
        case ItemType.REFRESH_MINI_JOB:
        case ItemType.ITEM_GACHA_CREDIT:
            if (useGemButton)
            {
                return costToPurchase().ToString();
            }
            else 
            {
                return "Use";
            }
            
        case ItemType.BOOSTER_PACK:
        case ItemType.BUILDER:
        case ItemType.GACHA_MULTI_SPIN:
            return "Use";
            
        default:
            return "Use";
        }
    }
    }

    public override int numOwned {
        get {
            return quantity;
        }
    }

    /// <summary>
    /// True only for the purchasable types when none are owned (quantity 0 or less) and the cost is
    /// above zero.
    /// </summary>
    public override bool useGemButton {
        get {
            switch (staticItem.ItemType)
            {
            case ItemType.ITEM_OIL:
            case ItemType.ITEM_CASH:
            case ItemType.SPEED_UP:
            case ItemType.REFRESH_MINI_JOB:
            case ItemType.ITEM_GACHA_CREDIT:
                return !isValid && costToPurchase() > 0;
                
            case ItemType.BOOSTER_PACK:
            case ItemType.BUILDER:
            case ItemType.GACHA_MULTI_SPIN:
                return false;
                
            default:
                return false;
            }
        }
    }

    public override bool showFreeLabel {
        get {
            return false;
        }
    }

    public override GameActionType gameActionType {
        get {
            return staticItem.GameActionType;
        }
    }

    public override string iconImageName {
        get {
            return staticItem.ImgName;
        }
    }

    /// <summary>
    /// Speed-ups show Amount multiplied by 60 as a short time, so 5 becomes 300 before formatting.
    /// Cash, oil and gacha credit items show the shortened Amount, and other types show nothing.
    /// </summary>
    public override string iconText {
        get {
            if (staticItem.ItemType == ItemType.SPEED_UP) {
                return MSWhiteboard.convertTimeShorterString(staticItem.Amount * 60);
            } else if (staticItem.ItemType == ItemType.ITEM_CASH ||
			        staticItem.ItemType == ItemType.ITEM_OIL ||
			        staticItem.ItemType == ItemType.ITEM_GACHA_CREDIT) {
				return MSWhiteboard.shortenNumber(staticItem.Amount);
			}
			return string.Empty;
        }
    }

    /// <summary>
    /// Gacha credit items convert their Amount to gems using the conversion for gacha credits. Oil,
    /// cash, speed-up and mini job refresh items use the per-item price. The rest return 0, which
    /// keeps useGemButton false for them.
    /// </summary>
    public int costToPurchase()
    {
        switch (staticItem.ItemType)
        {
        case ItemType.ITEM_GACHA_CREDIT:
            return MSWhiteboard.calculateGemConversionForResourceType(ResourceType.GACHA_CREDITS, staticItem.Amount);
            
        case ItemType.ITEM_OIL:
        case ItemType.ITEM_CASH:
        case ItemType.SPEED_UP:
        case ItemType.REFRESH_MINI_JOB:
            return MSWhiteboard.priceForItemId(itemId);
            
        case ItemType.BOOSTER_PACK:
        case ItemType.BUILDER:
        case ItemType.GACHA_MULTI_SPIN:
            return 0;
            
        default:
            return 0;
        }
    }
}
