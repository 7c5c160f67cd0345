/*
 * Shows this object in neutral cities and hides it in any other city type whenever the city event
 * fires.
 */
using UnityEngine;

public class MSHideOnHome : MonoBehaviour
{
    private GameObject gameObj;

    void Awake()
    {
        gameObj = this.gameObject;
        MSActionManager.Scene.OnCity += OnCity;
    }

    void OnDestroy()
    {
        // Removing the handler keeps the scene event from calling into a destroyed object.
        MSActionManager.Scene.OnCity -= OnCity;

    }
    void OnCity()
    {
        if(MSWhiteboard.currCityType == MSWhiteboard.CityType.NEUTRAL)
        {
            OnMission();
        }
        else
        {
            OnHome();
        }
        
    }

    void OnHome()
    {
        gameObj.SetActive(false);
    }
    void OnMission()
    {
        gameObj.SetActive(true);
    }
}
