using UnityEngine;
using System;

public class MSDate : IComparable{
    /// <summary>
    /// Offset in seconds added to UtcNow, shared by every MSDate.
    /// </summary>
    public static long delta = 0;

    private DateTime underlyingDate;

    /// <summary>
    /// Single shared instance handed out by Date, so a held reference changes whenever Date or
    /// SetServerTime runs.
    /// </summary>
    static MSDate currentDate = new MSDate();

    public MSDate(){
        underlyingDate = DateTime.UtcNow.AddSeconds (delta);
    }

    // Forcefully set the server time.
    public static void SetServerTime(long time){
        DateTime clientTime = DateTime.UtcNow;
        // time is milliseconds since the Unix epoch.
        DateTime serverTime = new DateTime(1970, 1, 1, 0, 0, 0).AddMilliseconds(time);
        long newDelta = Convert.ToInt64((serverTime - clientTime).TotalSeconds);
        // Drift of 180 seconds or less is ignored: with delta 100, a new 250 is kept out, a new
        // 300 replaces it.
        if(Mathf.Abs((newDelta) - delta) > 180){
            delta = newDelta;
            Debug.LogError(String.Format("Setting date delta: {0}",delta));
        }
        currentDate.underlyingDate = DateTime.UtcNow.AddSeconds(delta);
    }

    // Current time adjusted by the server delta.
    public static MSDate Date{
        get{ 
            currentDate.underlyingDate = DateTime.UtcNow.AddSeconds(delta);
            return currentDate;
        }
    }

    // DateTime relative to the delta, which should be the server-time.
    public DateTime RelativeDate{
        get { return underlyingDate; }
    }

    // Client-time without the server delta.
    public DateTime ActualDate{
        // Subtracts the current delta, not the one in force when this date was made.
        get { return underlyingDate.AddSeconds(-delta); }
    }

    // Server-adjusted time in local time.
    public DateTime LocalDate{
        get { return underlyingDate.ToLocalTime(); }
    }

    // IComparable interface.
    public int CompareTo(object obj){
        // Throws if obj is null or not an MSDate.
        return underlyingDate.CompareTo(((MSDate)obj).underlyingDate);
    }

    // Equality operator.
    public override bool Equals(object obj){
        MSDate other = obj as MSDate;
        return other != null && underlyingDate.Equals(other.underlyingDate);
    }

    // HashCode operator. 
    public override int GetHashCode(){
        return underlyingDate.GetHashCode();
    }

    // String conversion operator.
    public override string ToString(){
        return underlyingDate.ToString();
    }
}
