using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps pooled copies of prefabs and hands them out again: Get takes a pooled copy of the prefab (or makes
/// one) and puts it under the parent, active; Pool deactivates a copy and keeps it, under the manager, for
/// the next Get of its prefab.
/// </summary>
public class MSPoolManager : MonoBehaviour {

	public static MSPoolManager instance;

	readonly Dictionary<MSPoolable, List<MSPoolable>> pools = new Dictionary<MSPoolable, List<MSPoolable>>();

	void Awake() {
		instance = this;
	}

	public MSPoolable Get(MSPoolable prefab, Vector3 position, Transform parent) {
		MSPoolable poolable = null;
		List<MSPoolable> pool;
		if (pools.TryGetValue(prefab, out pool)) {
			while (poolable == null && pool.Count > 0) {
				poolable = pool[pool.Count - 1];
				pool.RemoveAt(pool.Count - 1);
				if ((Component)poolable == null) {
					poolable = null;
				}
			}
		}
		if (poolable == null) {
			poolable = prefab.Make(position);
		}
		Transform trans = ((Component)poolable).transform;
		trans.SetParent(parent, false);
		trans.localPosition = position;
		trans.localScale = Vector3.one;
		trans.gameObject.SetActive(true);
		return poolable;
	}

	public MSSimplePoolable Get(MSSimplePoolable prefab, Transform parent) {
		return Get(prefab, Vector3.zero, parent) as MSSimplePoolable;
	}

	/// <summary>The component of type T on a copy of the prefab: pooled when the prefab is MSPoolable.</summary>
	public T Get<T>(Component prefab, Transform parent) where T : Component {
		MSPoolable poolable = prefab.GetComponent(typeof(MSPoolable)) as MSPoolable;
		if (poolable == null) {
			return Instantiate(prefab.gameObject, parent).GetComponent<T>();
		}
		return ((Component)Get(poolable, Vector3.zero, parent)).GetComponent<T>();
	}

	/// <summary>Deactivates the copy and keeps it for its prefab; a copy of no prefab is destroyed.</summary>
	public void Pool(MSPoolable poolable) {
		Component component = (Component)poolable;
		if (component == null) {
			return;
		}
		if (poolable.prefab == null) {
			Destroy(component.gameObject);
			return;
		}
		component.gameObject.SetActive(false);
		component.transform.SetParent(transform, false);
		List<MSPoolable> pool;
		if (!pools.TryGetValue(poolable.prefab, out pool)) {
			pools[poolable.prefab] = pool = new List<MSPoolable>();
		}
		if (!pool.Contains(poolable)) {
			pool.Add(poolable);
		}
	}
}
