using UnityEngine;

/// <summary>Orders objects by name the way people read numbers in names ("a2" before "a10").</summary>
public static class MSNaturalSortObject {

	public static int CompareTrans(Transform a, Transform b) {
		throw new System.NotImplementedException();
	}
}
