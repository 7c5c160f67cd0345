/*
 * Abstract base for entries shown as items. It declares virtual properties for owned count, name,
 * icon, button text, quality, type and flags, which GemsItemObject and UserItem override with
 * their own values.
 */
using com.lorvolin.proto;

public abstract class ItemObject {
	protected ItemObject() {
		
	}

	public virtual int numOwned {
		get;
		set;
	}

	public virtual bool canBeOwned {
		get;
	}

	public virtual string name {
		get;
	}

	public virtual bool isValid {
		get;
	}

	public virtual string buttonText {
		get;
	}

	public virtual bool useGemButton {
		get;
	}

	public virtual bool showFreeLabel {
		get;
	}

	public virtual string iconImageName {
		get;
	}

	public virtual string iconText {
		get;
	}

	public virtual GameActionType gameActionType {
		get;
	}

	public virtual Quality quality {
		get;
	}

	public virtual ItemType itemType {
		get;
	}
}
