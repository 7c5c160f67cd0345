using System;

/// <summary>An atlas that comes with a downloaded asset bundle, by name.</summary>
[Serializable]
public class BundleAtlas {
	public string atlasName;
	public UIAtlas referenceAtlas;
}
