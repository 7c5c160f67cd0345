/*
 * Keeps an optional callback given through Init and runs it when the help button is clicked; a
 * click with no callback set does nothing.
 */
using System;
using UnityEngine;


public class MSGetHelpButton : MonoBehaviour
{
    
    // Trigger methods - these are triggered in case of button press 
	private Action getHelpTrigger;
	
	private bool initialized = false;

    public MSLoadLock loadLock;
	
	public void InitDataStaructures()
	{
		this.initialized = true;
	}

    public void OnGetHelpClicked()
    {
        if (this.getHelpTrigger != null)
            this.getHelpTrigger();
    }
	
	public void Init(Action gethelpTrigger = null)
	{
		if(!this.initialized)
			this.InitDataStaructures();
		// Each Init call replaces the earlier callback, so calling it with no argument clears it.
		this.getHelpTrigger = gethelpTrigger;
	}


}
