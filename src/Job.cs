using System.Collections;
using UnityEngine;

/// <summary>A coroutine that runs on its own, and can be asked whether it runs and be stopped.</summary>
public class Job {

	/// <summary>The object the jobs run on: one, kept across scenes, made when the first job starts.</summary>
	public class Runner : MonoBehaviour { }

	static Runner runner;

	IEnumerator routine;
	bool killed;

	public static Job Create(IEnumerator routine) {
		if (runner == null) {
			GameObject host = new GameObject("Jobs");
			Object.DontDestroyOnLoad(host);
			runner = host.AddComponent<Runner>();
		}
		Job job = new Job();
		job.routine = routine;
		job.IsRunning = true;
		runner.StartCoroutine(job.Run());
		return job;
	}

	public bool IsRunning { get; private set; }

	/// <summary>Stops the job before its next step.</summary>
	public void Kill() {
		killed = true;
		IsRunning = false;
	}

	IEnumerator Run() {
		while (!killed && routine.MoveNext()) {
			yield return routine.Current;
		}
		IsRunning = false;
	}
}
