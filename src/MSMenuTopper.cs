/*
 * On Awake, stores itself as the shared instance and then hides itself.
 */
using UnityEngine;

public class MSMenuTopper : MSPopup {

    public  static MSMenuTopper instance;

    void Awake()
    {
        instance = this;
        gameObject.SetActive(false);
    }
}
