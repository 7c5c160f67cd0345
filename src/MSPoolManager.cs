using UnityEngine;

/// <summary>Keeps pooled copies of prefabs and hands them out again.</summary>
public class MSPoolManager : MonoBehaviour {

	public static MSPoolManager instance;

	void Awake() {
		instance = this;
	}

	public MSPoolable Get(MSPoolable prefab, Vector3 position, Transform parent) {
		throw new System.NotImplementedException();
	}

	public MSSimplePoolable Get(MSSimplePoolable prefab, Transform parent) {
		throw new System.NotImplementedException();
	}

	public T Get<T>(Component prefab, Transform parent) where T : Component {
		throw new System.NotImplementedException();
	}

	public void Pool(MSPoolable poolable) {
		throw new System.NotImplementedException();
	}
}
