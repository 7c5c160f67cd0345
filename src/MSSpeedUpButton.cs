/*
 * Runs a supplied trigger when the speed-up button is clicked and shows either a Free! label or an
 * arrow. One Init overload sets the free state once. The other attaches an MSTimer and polls it
 * every second, setting the label from the timer's free flags and the optional load lock.
 */
using UnityEngine;
using System;

public class MSSpeedUpButton : MonoBehaviour
{
    public MSLoadLock loadLock;
    [SerializeField]
    private UILabel freeLabel = null;
    [SerializeField]
    private GameObject speedUpArrow = null;
	private Action speedUpTrigger;
	private bool initialized = false;
	
	private MSTimer attachedTimer;

    private Action ItemActionCompleteCallback;
    private Action GemActionCompleteCallback;
	
	public void InitDataStaructures()
	{
		this.initialized = true;
	}

    public void OnSpeedUpClicked()
    {
        if (this.speedUpTrigger != null)
            this.speedUpTrigger();
    }

    
	public void Init(Action speedupTrigger = null, bool isFree = false)
	{
		if(!this.initialized)
			this.InitDataStaructures();

        if (isFree)
        {
            speedUpArrow.SetActive(false);
            this.freeLabel.gameObject.SetActive(true);
            this.freeLabel.text = "Free!";
        }
        else
        {
            speedUpArrow.SetActive(true);
            this.freeLabel.text = string.Empty;
            this.freeLabel.gameObject.SetActive(false);
        }
		this.speedUpTrigger = speedupTrigger;
	}
	
	public void Init(MSTimer timer, Action _speedUpTrigger = null)
	{
		this.attachedTimer = timer;
		this.speedUpTrigger = _speedUpTrigger;
		// Polling starts immediately and repeats every 1.0 seconds until the timer runs out.
		this.InvokeRepeating("StartTimeCheck",0.0f,1.0f);
	}

	private void StartTimeCheck()
	{
		// Once timeLeft is zero or below, later polls are cancelled, but this call still updates
		// the label.
		if (this.attachedTimer.timeLeft <= 0)
			this.CancelInvoke("StartTimeCheck");
	
	    if (this.attachedTimer.canBeFree && this.attachedTimer.isFree)
	    {
            this.speedUpArrow.SetActive(false);
            // With a load lock assigned, Free! is hidden while it is locked, and the arrow stays
            // hidden either way.
            if(loadLock != null)
            {
                this.freeLabel.gameObject.SetActive(!loadLock.locked);
            }
            else
            {
                this.freeLabel.gameObject.SetActive(true);
            }
            this.freeLabel.text = "Free!";
        }
        else
        {
            this.freeLabel.text = string.Empty;
            this.freeLabel.gameObject.SetActive(false);
            this.speedUpArrow.SetActive(true);
        }
	}
}
