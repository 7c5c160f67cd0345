using System.Collections;

/// <summary>A coroutine that runs on its own, and can be asked whether it runs and be stopped.</summary>
public class Job {

	public static Job Create(IEnumerator routine) {
		throw new System.NotImplementedException();
	}

	public bool IsRunning {
		get { throw new System.NotImplementedException(); }
	}

	public void Kill() {
		throw new System.NotImplementedException();
	}
}
