using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The game's static data (buildings, monsters, items, research...) by type and id.</summary>
public class MSDataManager : MonoBehaviour {

	public static MSDataManager instance;

	void Awake() {
		instance = this;
	}

	public void LoadStaticData(StaticDataProto staticData) {
		throw new System.NotImplementedException();
	}

	public void LoadStaticData(PurgeClientStaticDataResponseProto response) {
		throw new System.NotImplementedException();
	}

	public T Get<T>(int id) {
		throw new System.NotImplementedException();
	}

	public Dictionary<int, T> GetAll<T>() {
		throw new System.NotImplementedException();
	}

	public List<T> GetList<T>() {
		throw new System.NotImplementedException();
	}
}
