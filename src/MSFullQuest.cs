/*
 * Pairs a quest definition with the user's record of it. For a quest that is not new, the
 * constructor adds to the user record an entry, at zero progress and not complete, for each quest
 * job it lacks. The complete and progressString properties read these job entries, so they need
 * userQuest set; the one-argument constructor leaves it null.
 */
using System;
using System.Collections.Generic;
using com.lorvolin.proto;

[Serializable]
public class MSFullQuest
{
	public bool newQuest; 
	public com.lorvolin.proto.FullUserQuestProto userQuest;
	public com.lorvolin.proto.FullQuestProto quest;
	
	public MSFullQuest (com.lorvolin.proto.FullQuestProto quest)
	{
		this.quest = quest; 
	}

	public MSFullQuest (com.lorvolin.proto.FullQuestProto quest, FullUserQuestProto userQuest, bool newQuest)
	{
		this.quest = quest; 
		this.userQuest = userQuest;
		this.newQuest = newQuest;

		if(!newQuest){
			// One builder serves every missing job, since its four fields are set again before
			// each Build.
			UserQuestJobProto.Builder questJobUserBuilder = UserQuestJobProto.CreateBuilder();
			
			UserQuestJobProto userQuestJob; 
			foreach(QuestJobProto job in quest.JobsList){
				
				List<UserQuestJobProto> list = new List<UserQuestJobProto>(userQuest.UserQuestJobsList);
				UserQuestJobProto foundItem = list.Find(delegate(UserQuestJobProto x) {
					return x.QuestJobId == job.QuestJobId;
				});

				if(foundItem == null){
					questJobUserBuilder.SetQuestId(quest.QuestId);
					questJobUserBuilder.SetQuestJobId(job.QuestJobId);
					questJobUserBuilder.SetIsComplete(false);
					questJobUserBuilder.SetProgress(0);
					userQuestJob = questJobUserBuilder.Build();
					// Protobuf messages are immutable, so the job is added by rebuilding the
					// record; the local is reassigned too, so later lookups search the grown list.
					this.userQuest = userQuest = userQuest.ToBuilder().AddUserQuestJobs(userQuestJob).Build();
				}


			}
		}


	}

	/// <summary>
	/// True for an empty job list.
	/// </summary>
	public bool complete{
		get{ 
			foreach(UserQuestJobProto userJob in userQuest.UserQuestJobsList){
				if(!userJob.IsComplete){
					return false; 
				}
			}

			return true;
		}
	}

	public string progressString{
		get{ 
			List<UserQuestJobProto> list = new List<UserQuestJobProto>(userQuest.UserQuestJobsList);
			
			return list.FindAll(delegate(UserQuestJobProto x) {
				return x.IsComplete;
			}).Count + "/" + quest.JobsList.Count;
		}
	}

	public string GetProgressString(){
		return  "?/?";
	}
}
