/*
 * Item entry that stands for the user's gems: the owned count is the local user's gem balance,
 * numGems is the number shown on the gem button, and the remaining values are fixed.
 */
using UnityEngine;
using com.lorvolin.proto;

public class GemsItemObject : ItemObject {
	public GemsItemObject() {
	}
	
	public int numGems {
		get;
		set;
	}

	public override int numOwned {
		get {
			return (int) MSWhiteboard.localUser.Gems;
		}
	}

	public override bool canBeOwned {
		get {
			return true;
		}
	}
	
	public override string name {
		get {
			return "Gems";
		}
	}

	public override bool isValid {
		get {
			return true;
		}
	}

	public override string buttonText {
		get {
			return numGems.ToString();
		}
	}

	public override bool useGemButton {
		get {
			return true;
		}
	}

	public override bool showFreeLabel {
		get {
			// A numGems of zero or less shows the free label instead.
			return numGems <= 0;
		}
	}

	public override string iconImageName {
		get {
			return "diamond.png";
		}
	}

	public override string iconText {
		get {
			return string.Empty;
		}
	}

	public override GameActionType gameActionType {
		get {
			return GameActionType.NO_HELP;
		}
	}

	public int hash {
		get {
			return 1452;
		}
	}
}
