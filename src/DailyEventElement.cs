/*
 * Fills one day's tile of a weekly event schedule from a PersistentEventProto, using the current
 * event to decide greying, the date text and the panel opacity. Init first calls ResetPrefab so a
 * reused instance starts clean, then sets the greyed flag before any visuals. The character sprite
 * loads through MSSpriteUtil, whose callback OnCharacterImageSet reads that same flag to darken
 * the image.
 */
using UnityEngine;
using com.lorvolin.proto;
using System;
using DayOfWeek = com.lorvolin.proto.DayOfWeek;

public class DailyEventElement : MonoBehaviour 
{
    [SerializeField]
    private UISprite backgroundSprite;

    [SerializeField]
    private UI2DSprite characterImage;

    [SerializeField]
    private UILabel dayLabel;

    [SerializeField]
    private UILabel dateLabel;

    [SerializeField]
    private UILabel timeLabel;

    [SerializeField]
    private UIPanel parentPanel;

    /// <summary>
    /// Shared between Init and the sprite-loaded callback, so it must be set before SetSprite is
    /// called.
    /// </summary>
    bool b_isGreyed = false;

    public DailyEventElement Init(PersistentEventProto pEvent, int offsets, Color color, PersistentEventProto currentEvent)
    {
        ResetPrefab ();

        // Sunday is always greyed; Saturday is greyed unless the current event falls on Sunday, so
        // on a Sunday the Saturday tile shows normally.
        if ((pEvent.DayOfWeek == DayOfWeek.SATURDAY && currentEvent.DayOfWeek != DayOfWeek.SUNDAY) || pEvent.DayOfWeek == DayOfWeek.SUNDAY)
        {
            b_isGreyed = true;
        }

        //Sunday is given the number 8 so that it is placed after Saturday.
        int dayOfWeekNum = ((int)pEvent.DayOfWeek);

        if (pEvent.DayOfWeek == DayOfWeek.SUNDAY)
        {
            dayOfWeekNum = 8;
            // The GameObject name carries the day number as text, with Sunday as "8".
            this.name = dayOfWeekNum.ToString();
        }
        else
        {
            this.name = ((int)pEvent.DayOfWeek).ToString();
        }

        //cal and cake kid
        if (pEvent.Type == PersistentEventProto.Types.EventType.ENHANCE)
        {
            // Greyed tiles use a fixed default icon; otherwise the name is the lowercased element
            // enum name followed by the suffix.
            string caleIconName = b_isGreyed ? EventsConstantData.DEFAULT_CAKE_KID : pEvent.MonsterElement.ToString ().ToLower () + EventsConstantData.CAKE_KID_SUFFIX;
            // The callback runs after the sprite is assigned, so the dark tint replaces the white
            // colour set in ResetPrefab.
            MSSpriteUtil.instance.SetSprite (EventsConstantData.BUNDLE_NAME, caleIconName, characterImage, 1, () => OnCharacterImageSet (), false);
        }
        //evolution guy
        else if (pEvent.Type == PersistentEventProto.Types.EventType.EVOLUTION)
        {
            string scientistIconName = b_isGreyed ? EventsConstantData.DEFAULT_SCIENTIST : pEvent.MonsterElement.ToString ().ToLower () + EventsConstantData.SCIENTIST_SUFFIX;
            MSSpriteUtil.instance.SetSprite (EventsConstantData.BUNDLE_NAME, scientistIconName, characterImage, 1, () => OnCharacterImageSet (), false);
        } 

        //**** set element
        backgroundSprite.spriteName = pEvent.MonsterElement.ToString ().ToLower () + EventsConstantData.BG_SUFFIX;

        //**** set  day of week
        dayLabel.text = pEvent.DayOfWeek.ToString ().Substring (0, 3);
        dayLabel.color = color;

        // start time
        DateTime startTime = new DateTime (2016, 8, 8, pEvent.StartHour, 0, 0);

        // "hh tt" gives a two-digit 12-hour value with AM/PM, so StartHour 13 gives "01 PM";
        // StartHour outside 0–23 makes the DateTime constructor throw.
        string eventStartTime = startTime.ToString ("hh tt");

        // Only the hour is printed, so a 22:00 start lasting 180 minutes shows "10 PM-01 AM".
        DateTime endTime = startTime.AddMinutes (pEvent.EventDurationMinutes);

        timeLabel.text = eventStartTime + "-" + endTime.ToString ("hh tt");
        timeLabel.color = color;

        dateLabel.color = color;

        if (currentEvent.DayOfWeek == pEvent.DayOfWeek) {
            dateLabel.text = "TODAY";
            parentPanel.alpha = 1;
        } else {
            // Moves today forward by the day gap times 24 hours, so tile number 8 against current
            // number 3 shows the date five days ahead; a lower tile number gives a past date.
            dateLabel.text = DateTime.Now.AddHours ((dayOfWeekNum - (int)currentEvent.DayOfWeek) * 24).ToString ("M/d");
            parentPanel.alpha = 0.37f;
        } 

        // Runs last so the grey colours, background and "MYSTERY" text replace everything set
        // above.
        if (b_isGreyed) {
            dateLabel.color = timeLabel.color = dayLabel.color = MSColors.grey;
            backgroundSprite.spriteName = EventsConstantData.GREY_BG;
            timeLabel.text = "MYSTERY";
        }

        if (currentEvent.Type == PersistentEventProto.Types.EventType.EVOLUTION) {
            timeLabel.enabled = false;
        }

        return this;
    }

    void OnCharacterImageSet()
    {
        if (b_isGreyed)
        {
            characterImage.color = new Color (13f/255f, 4f/255f, 4f/255f, 1);
        }
    }

    public void ResetPrefab()
    {	
        // Restores every value Init may change, so a recycled tile keeps no earlier grey tint,
        // hidden time label or sprite.
        b_isGreyed = false;
        characterImage.color = Color.white;
        timeLabel.enabled = true;

        characterImage.sprite2D = null;
        dateLabel.text = dayLabel.text = timeLabel.text = string.Empty;
    }
}
