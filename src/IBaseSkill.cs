using UnityEngine;

/// <summary>
/// Base component that currently does nothing in Start or Update.
/// </summary>
public class IBaseSkill : MonoBehaviour {
	
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }
}
