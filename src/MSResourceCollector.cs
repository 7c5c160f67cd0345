using UnityEngine;

/// <summary>Collects what a resource building produces; a money tree's runs out after a while.</summary>
public class MSResourceCollector : MonoBehaviour {

	public bool isExpired {
		get { throw new System.NotImplementedException(); }
	}
}
