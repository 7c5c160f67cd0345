/*
 * Publishes itself through a static instance set in Awake and returns the referenceAtlas of the
 * first atlasBundles entry whose atlasName matches, or null.
 */
using UnityEngine;

[ExecuteInEditMode]
public class MSAtlasManager : MonoBehaviour {

    public static MSAtlasManager instance;
    public BundleAtlas[] atlasBundles;

    private void Awake()
    {
        // With ExecuteInEditMode, Awake also runs in the editor, so instance is assigned there
        // too.
        instance = this;
    }

	void Start () {
	
	}
	
    public UIAtlas GetDownloadedBundleAtlas(string atlasName) {

        for (int i = 0; i < atlasBundles.Length; i++)
        {
            if (atlasBundles[i].atlasName == atlasName)
                return atlasBundles[i].referenceAtlas;
        }

        return null;
    }
}
