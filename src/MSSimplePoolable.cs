/*
 * A pooled object that caches its transform and GameObject in Awake. Make clones it and records
 * the source as the clone's prefab. Pool hands the object back to MSPoolManager.
 */
using UnityEngine;

public class MSSimplePoolable : MonoBehaviour, MSPoolable {
    GameObject gameObj;
    Transform trans;

    public GameObject gObj
    {
        get { return gameObj; }
    }

    public Transform transf
    {
        get { return trans; }
    }


    MSSimplePoolable _prefab;
    public MSPoolable prefab
    {
        get { return _prefab; }
        // Assigning a value that is not an MSSimplePoolable stores null.
        set { _prefab = (value as MSSimplePoolable); }
    }

    void Awake(){
        trans = transform;
        gameObj = gameObject;
    }

    public MSPoolable Make(Vector3 origin)
    {
        MSSimplePoolable newPoolable = Instantiate(this, origin, Quaternion.identity) as MSSimplePoolable;
        newPoolable.prefab = this;
        return newPoolable;
    }

    public void Pool()
    {
        MSPoolManager.instance.Pool(this);
    }
}
