/*
 * A MonoBehaviour that holds one string field and has an empty Start method.
 */
using UnityEngine;
using Soomla.Store;
using Lorvolin.Helpers;


public class MSSoomlaPurchaseManager : MonoBehaviour
{

    string s = "<nothing>";
    // Use this for initialization
    void Start()
    {
       
    }
	
}
