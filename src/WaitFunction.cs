using System.Collections;

/// <summary>A step run as a coroutine, e.g. by MSWaitButton while its load lock is held.</summary>
public delegate IEnumerator WaitFunction();
