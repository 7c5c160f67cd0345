/*
 * Exposes the device language that Unity reports through a read-only property, and compares it
 * with Simplified Chinese at startup.
 */
using UnityEngine;


public class MSSettingsManager : MonoBehaviour
{

    public UnityEngine.SystemLanguage CurrentSystemLanguage
    {
        get
        {
            return Application.systemLanguage;
        }
    }

    void Start()
    {
        if (CurrentSystemLanguage == UnityEngine.SystemLanguage.ChineseSimplified)
        {
        }


    }

    // Update is called once per frame
    void Update()
    {

    }
}
