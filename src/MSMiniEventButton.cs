/*
 * Shows a button for the current mini event and keeps its icon animation, countdown text and
 * unredeemed-reward badge in step with MSMiniEventManager. Start subscribes to four mini-event
 * events. Three of them rebuild the button through PopulateButton, and the end event switches the
 * label to ENDED. PopulateButton shows or hides the whole button, loads an animator controller
 * from the event icon and restarts a coroutine job that alternates the timer and the event text
 * around each play of the animation. OnDestroy unsubscribes and kills that job.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using com.lorvolin.proto;

public class MSMiniEventButton : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it refers to whichever button awoke last.
    /// </summary>
    public static MSMiniEventButton instance;

    [SerializeField]
    private MSMiniEventPopup MiniEventPopup;

    [SerializeField]
    private Animator anim;
    
    [SerializeField]
    private UILabel EventTextLabel;
    
    [SerializeField]
    private UILabel EventTimerLabel;
    
    [SerializeField]
    private float DelayBetweenAnimationLoops;

    [SerializeField]
    private int EventTextSwitchLoop;

    [SerializeField]
    private GameObject BadgeContainer;

    [SerializeField]
    private UILabel BadgeCountLabel;
    
    /// <summary>
    /// Bool parameter on the animator that plays the button animation while true.
    /// </summary>
    private const string AnimParam = "Animate";

    private Job ButtonAnimationJob;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        MSActionManager.MiniEvent.OnMiniEventAvailable += this.OnMiniEventAvailable;
        MSActionManager.MiniEvent.OnMiniEventUnAvailable += this.OnMiniEventUnAvailable;
        MSActionManager.MiniEvent.OnMiniEventEnded += this.OnMiniEventEnded;
        MSActionManager.MiniEvent.OnMiniEeventTierRewardAvailableOrRedeemed += this.OnMiniEeventTierRewardAvailableOrRedeemed;

        //Ignore the settings, enable the button if a mini event is available
        if(MSMiniEventManager.instance.HasMiniEvent){
            // Populates at once only when an event already exists; otherwise the availability
            // event populates it later.
            this.PopulateButton();
        }
    }

    public void OnMiniEventButtonTap()
    {
        MiniEventPopup.ShowPopup();
    }

    void OnDestroy()
    {
        if(MSActionManager.MiniEvent.OnMiniEventAvailable != null){
            MSActionManager.MiniEvent.OnMiniEventAvailable -= this.OnMiniEventAvailable;
            MSActionManager.MiniEvent.OnMiniEventUnAvailable -= this.OnMiniEventUnAvailable;
            MSActionManager.MiniEvent.OnMiniEventEnded -= this.OnMiniEventEnded;
            MSActionManager.MiniEvent.OnMiniEeventTierRewardAvailableOrRedeemed -= this.OnMiniEeventTierRewardAvailableOrRedeemed;
        }

        if(this.ButtonAnimationJob != null && this.ButtonAnimationJob.IsRunning)
        {
            this.ButtonAnimationJob.Kill();
        }
    }

    void OnMiniEeventTierRewardAvailableOrRedeemed()
    {
        this.PopulateButton();
    }

    void OnMiniEventAvailable()
    {
        this.PopulateButton();
    }

    void OnMiniEventUnAvailable()
    {
        this.PopulateButton();
    }

    void OnMiniEventEnded()
    {
        this.ShowEventText(false);
    }

    private void PopulateButton()
    {
        // Does nothing while a parent is inactive. When only the button itself was deactivated by
        // the else branch below, it can be shown again.
        if(this.transform.parent != null && !this.transform.parent.gameObject.activeInHierarchy)
            return;

        // The button is shown only while the squad reward button is inactive in the hierarchy and
        // the manager holds a proto with HasMiniEvent set; in any other case it deactivates
        // itself.
        if (MSAchievementManager.instance.SquadRewardButton.activeInHierarchy == false && 
            MSMiniEventManager.instance.miniEventProto != null &&
            MSMiniEventManager.instance.miniEventProto.HasMiniEvent)
        {
            this.gameObject.SetActive(true);
            MiniEventProto ev = MSMiniEventManager.instance.miniEventProto.MiniEvent;

            if(ev.HasIcon){
                // Loads the controller named by the icon, with extensions stripped, as a
                // coroutine; ButtonAnimation waits until the animator has it.
                StartCoroutine(MSSpriteUtil.instance.SetAnimator(MSUtil.StripExtensions(ev.Icon), anim, "Controller"));

                // A running job is killed first so repeated populates don't leave two loops
                // driving the same animator.
                if(this.ButtonAnimationJob != null && this.ButtonAnimationJob.IsRunning)
                {
                    this.ButtonAnimationJob.Kill();
                }

                this.ButtonAnimationJob = Job.Create(ButtonAnimation());
            }

            // With 0 unredeemed tiers the badge is hidden; with 2 it is shown and reads 2.
            int unredeemed = MSMiniEventManager.instance.CompletedTiersWithUnredeemedRewards();
            if(unredeemed == 0){
                this.BadgeContainer.SetActive(false);
            }else{
                this.BadgeContainer.SetActive(true);
                this.BadgeCountLabel.text = string.Format("{0}", unredeemed);
            }

            ShowEventText(true);
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }

    private IEnumerator ButtonAnimation()
    {
        int loopCount =0;

        while(true)
        {
            // Unity's overloaded == makes a destroyed component compare equal to null, which ends
            // the loop.
            if(null == this)
                break;

            // Until the controller has loaded, the loop checks every 2 seconds and neither
            // animates nor touches the labels.
            if(null == this.anim.runtimeAnimatorController)
            {
                yield return new WaitForSeconds(2);
                continue;
            }

            //Loop Once
            this.ShowEventText(true);

            yield return new WaitForSeconds(this.DelayBetweenAnimationLoops);
            this.anim.SetBool(AnimParam, true);

            this.ShowEventText(false);

            yield return new WaitForSeconds(3.0f);
            this.anim.SetBool(AnimParam, false);
        }
    }

    private void ShowEventText(bool showTime)
    {
        // Once the event has ended, the timer is hidden outright and the event text reads ENDED,
        // whatever showTime is.
        if(MSMiniEventManager.instance.HasEventEnded){
            this.EventTimerLabel.gameObject.SetActive(false);
            this.EventTextLabel.GetComponent<MSUIHelper>().FadeIn();
            this.EventTextLabel.text = "ENDED";
            return;
        }

        string timer = MSMiniEventManager.instance.TimeLeftString;
        // The timer appears only when it is requested and the manager returns non-empty text;
        // otherwise the event text fades in instead.
        if(showTime && !string.IsNullOrEmpty(timer))
        {
            this.EventTimerLabel.text = timer;

            this.EventTimerLabel.gameObject.SetActive(true);
            this.EventTimerLabel.GetComponent<MSUIHelper>().FadeIn();

            this.EventTextLabel.GetComponent<MSUIHelper>().FadeOut();
            return;
        }

        this.EventTimerLabel.GetComponent<MSUIHelper>().FadeOut();
        this.EventTextLabel.GetComponent<MSUIHelper>().FadeIn();
    }

    /// <summary>
    /// Refreshes only the timer text and leaves which label is faded in unchanged.
    /// </summary>
    public void UpdateTimer()
    {
        string timer = MSMiniEventManager.instance.TimeLeftString;
        this.EventTimerLabel.text = timer;
    }
}
