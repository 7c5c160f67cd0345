using System.Collections.Generic;

/// <summary>One hospital: the monsters healing in it and the queue's timer.</summary>
public class MSHospital {
	public List<PZMonster> healQueue = new List<PZMonster>();
	public MSTimer healQueueTimer;
}
