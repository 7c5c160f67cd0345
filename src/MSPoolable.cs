using UnityEngine;

/// <summary>An object that MSPoolManager makes from a prefab and takes back when it is pooled.</summary>
public interface MSPoolable {
	MSPoolable prefab { get; set; }
	GameObject gObj { get; }
	Transform transf { get; }
	MSPoolable Make(Vector3 origin);
	void Pool();
}
